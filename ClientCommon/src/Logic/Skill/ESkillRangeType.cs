/*
 * Target ranges: One 0, Multi 1 and AOE 2.
 */
namespace Logic.Skill
{
	public enum ESkillRangeType
	{
		One,
		Multi,
		AOE
	}
}
