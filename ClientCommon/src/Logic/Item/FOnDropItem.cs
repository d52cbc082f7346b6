/*
 * Declares a bool callback tagged "Drop" that receives the picking host and a drop template.
 */
namespace Logic.Item
{
	using CSUtility.AISystem;
	using CSUtility.Editor;

	[DelegateMethodEditor_AllowedDelegate("Drop")]
	public delegate bool FOnDropItem(IStateHost picker, DropTemplate temp);
}
