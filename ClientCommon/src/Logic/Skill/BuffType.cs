/*
 * Buff effect kinds numbered 0 to 10, with Dot first and PassiveSkill last.
 */
namespace Logic.Skill
{
	public enum BuffType
	{
		Dot,
		SpeedDown,
		SwimState,
		MessState,
		FrozenState,
		Seal,
		Endure,
		Shield,
		Invincible,
		AvoidHurt,
		PassiveSkill
	}
}
