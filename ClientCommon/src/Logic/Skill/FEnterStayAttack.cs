/*
 * Declares an int callback tagged "Skill" that receives a role, the skill data and an event
 * context.
 */
namespace Logic.Skill
{
	using CSUtility.AISystem;
	using CSUtility.Editor;
	using CSUtility.Support.Fiber;

	[DelegateMethodEditor_AllowedDelegate("Skill")]
	public delegate int FEnterStayAttack(IStateHost role, SkillData skilldata, EventContext context);
}
