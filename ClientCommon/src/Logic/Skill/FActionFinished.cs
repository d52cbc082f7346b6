/*
 * Declares an int callback tagged "Skill" that receives the attacker, the skill data, an
 * allFinished flag and an event context.
 */
namespace Logic.Skill
{
	using CSUtility.AISystem;
	using CSUtility.Editor;
	using CSUtility.Support.Fiber;

	[DelegateMethodEditor_AllowedDelegate("Skill")]
    public delegate int FActionFinished(IStateHost attacker, SkillData skilldata, bool allFinished, EventContext context);
}
