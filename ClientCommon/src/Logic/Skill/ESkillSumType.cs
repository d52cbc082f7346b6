/*
 * Kinds: CommonSum 0 and Monster 1.
 */
namespace Logic.Skill
{
	public enum ESkillSumType
	{
		CommonSum,
		Monster
	}
}
