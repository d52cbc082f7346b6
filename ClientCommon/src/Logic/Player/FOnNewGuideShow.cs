/*
 * Declares a bool callback tagged "NewGuide" that receives the host and a guide step template.
 */
namespace Logic.Player
{
	using CSUtility.AISystem;
	using CSUtility.Editor;

	[DelegateMethodEditor_AllowedDelegate("NewGuide")]
	public delegate bool FOnNewGuideShow(IStateHost host, RoleGuideStepTemp temp);
}
