/*
 * Classes: Warrior 0, Magic 1 and Hunter 2.
 */
namespace Logic.Player
{
	public enum Vocation
	{
		Warrior,
		Magic,
		Hunter
	}
}
