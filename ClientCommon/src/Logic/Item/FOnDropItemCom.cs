/*
 * Declares a callback tagged "ItemCom" that receives the host and item data and returns nothing.
 */
namespace Logic.Item
{
	using CSUtility.AISystem;
	using CSUtility.Editor;

	[DelegateMethodEditor_AllowedDelegate("ItemCom")]
	public delegate void FOnDropItemCom(IStateHost host, ItemData item);
}
