/*
 * Attack kinds: Region 0 and Summon 1.
 */
namespace Logic.Skill
{
	public enum ESkillAttackType
	{
		Region,
		Summon
	}
}
