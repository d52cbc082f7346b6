/*
 * Attack states numbered 0 to 10, with Common first and InSafeArea last.
 */
namespace Logic.Player
{
	public enum EAttackState
	{
		Common,
		Unfettered,
		Silence,
		Slowdown,
		Dizziness,
		Invincible,
		Stealth,
		Compare,
		CanFishing,
		SuperInvincible,
		InSafeArea
	}
}
