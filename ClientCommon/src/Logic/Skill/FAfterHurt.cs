/*
 * Declares an int callback tagged "Skill" that receives the attacker, the target, the skill data,
 * the damage value and an event context.
 */
namespace Logic.Skill
{
	using CSUtility.AISystem;
	using CSUtility.Editor;
	using CSUtility.Support.Fiber;

	[DelegateMethodEditor_AllowedDelegate("Skill")]
	public delegate int FAfterHurt(IStateHost attacker, IStateHost beattacker, SkillData skilldata, int damagevalue, EventContext context);
}
