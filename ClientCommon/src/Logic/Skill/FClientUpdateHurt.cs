/*
 * Declares an int callback tagged "Skill" that receives a role, a skill template and an event
 * context.
 */
namespace Logic.Skill
{
	using CSUtility.AISystem;
	using CSUtility.Editor;
	using CSUtility.Support.Fiber;

	[DelegateMethodEditor_AllowedDelegate("Skill")]
	public delegate int FClientUpdateHurt(IStateHost role, SkillTemplate skilltemp, EventContext context);
}
