/*
 * Declares an int callback tagged "Skill" that receives the attacker, the target, the skill data
 * and an event context.
 */
namespace Logic.Skill
{
	using CSUtility.AISystem;
	using CSUtility.Editor;
	using CSUtility.Support.Fiber;

	[DelegateMethodEditor_AllowedDelegate("Skill")]
	public delegate int FCalculateAttResult(IStateHost attacker, IStateHost beattacker, SkillData skilldata, EventContext context);
}
