/*
 * Skill firing rules numbered 0 to 3, matching the members of Logic.Skill.EFireSkillType in a
 * separate type.
 */
namespace Logic.Player
{
	public enum EFireSkillType
	{
		Default,
		HpTrigger,
		RateTrigger,
		LengthPriotity
	}
}
