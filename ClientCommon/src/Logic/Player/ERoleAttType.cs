/*
 * Attack attitudes: DontAttack 0, PassiveAttack 1 and ActiveAttack 2.
 */
namespace Logic.Player
{
	public enum ERoleAttType
	{
		DontAttack,
		PassiveAttack,
		ActiveAttack
	}
}
