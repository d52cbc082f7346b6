/*
 * Operation kinds: NonSkillshot 0 and Skillshot 1.
 */
namespace Logic.Skill
{
	public enum ESkillOperationType
	{
		NonSkillshot,
		Skillshot
	}
}
