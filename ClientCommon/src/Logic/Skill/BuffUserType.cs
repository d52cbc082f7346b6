/*
 * Splits buffs into Buff at 0 and Debuff at 1.
 */
namespace Logic.Skill
{
	public enum BuffUserType
	{
		Buff,
		Debuff
	}
}
