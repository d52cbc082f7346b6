/*
 * Name states: WhiteName 0, PinkName 1, RedName 2 and BlueName 3.
 */
namespace Logic.Player
{
	public enum RState
	{
		WhiteName,
		PinkName,
		RedName,
		BlueName
	}
}
