/*
 * Declares a bool callback tagged "RoleCom" that receives only the host.
 */
namespace Logic.Player
{
	using CSUtility.AISystem;
	using CSUtility.Editor;

	[DelegateMethodEditor_AllowedDelegate("RoleCom")]
	public delegate bool FOnOpenEquipBag(IStateHost host);
}
