/*
 * Declares a bool callback tagged "Item" that receives the host, an item template and an event
 * context.
 */
namespace Logic.Item
{
	using CSUtility.AISystem;
	using CSUtility.Editor;
	using CSUtility.Support.Fiber;

	[DelegateMethodEditor_AllowedDelegate("Item")]
	public delegate bool FOnAdd2Bag(IStateHost host, ItemTemplate item, EventContext context);
}
