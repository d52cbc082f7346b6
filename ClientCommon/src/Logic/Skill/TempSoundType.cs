/*
 * Chooses whether a sound plays as 2D or positional 3D.
 */
namespace Logic.Skill
{
	public enum TempSoundType
	{
		Sound2D,
		Sound3D,
	}
}
