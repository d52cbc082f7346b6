/*
 * Magic states numbered 0 to 3: DisPour, CanPour, Poured, then Fire.
 */
namespace Logic.Player
{
	public enum EMagicState
	{
		DisPour,
		CanPour,
		Poured,
		Fire
	}
}
