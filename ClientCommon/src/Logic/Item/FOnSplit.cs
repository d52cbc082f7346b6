/*
 * Declares a bool callback tagged "Item" that receives the host, the item data, a split count and
 * an event context; the count is a ushort, so it ranges from 0 to 65535.
 */
namespace Logic.Item
{
	using CSUtility.AISystem;
	using CSUtility.Editor;
	using CSUtility.Support.Fiber;

	[DelegateMethodEditor_AllowedDelegate("Item")]
	public delegate bool FOnSplit(IStateHost host, ItemData item, ushort splitNum, EventContext context);
}
