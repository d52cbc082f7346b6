/*
 * Skill firing rules numbered 0 to 3, the same members as Logic.Player.EFireSkillType but a
 * separate type.
 */
namespace Logic.Skill
{
	public enum EFireSkillType
	{
		Default,
		HpTrigger,
		RateTrigger,
		LengthPriotity
	}
}
