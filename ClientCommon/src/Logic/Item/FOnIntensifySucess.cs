/*
 * Declares a bool callback tagged "ItemCom" that receives the host and the item data.
 */
namespace Logic.Item
{
	using CSUtility.AISystem;
	using CSUtility.Editor;

	[DelegateMethodEditor_AllowedDelegate("ItemCom")]
	public delegate bool FOnIntensifySucess(IStateHost host, ItemData item);
}
