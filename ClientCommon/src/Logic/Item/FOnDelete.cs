/*
 * Declares a bool callback tagged "Item" that receives the host, the item data and an event
 * context.
 */
namespace Logic.Item
{
	using CSUtility.AISystem;
	using CSUtility.Editor;
	using CSUtility.Support.Fiber;

	[DelegateMethodEditor_AllowedDelegate("Item")]
	public delegate bool FOnDelete(IStateHost host, ItemData item, EventContext context);
}
