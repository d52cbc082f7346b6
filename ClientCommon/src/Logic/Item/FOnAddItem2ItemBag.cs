/*
 * Declares a bool callback tagged "ItemCom" that receives the host and an item template, with no
 * event context.
 */
namespace Logic.Item
{
	using CSUtility.AISystem;
	using CSUtility.Editor;

	[DelegateMethodEditor_AllowedDelegate("ItemCom")]
	public delegate bool FOnAddItem2ItemBag(IStateHost host, ItemTemplate item);
}
