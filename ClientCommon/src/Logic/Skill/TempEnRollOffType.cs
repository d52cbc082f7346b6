/*
 * Three FMOD 3D rolloff modes: inverse, linear and linear-square.
 */
namespace Logic.Skill
{
	public enum TempEnRollOffType
	{
		FMOD_3D_INVERSEROLLOFF,
		FMOD_3D_LINEARROLLOFF,
		FMOD_3D_LINEARSQUAREROLLOFF,
	}
}
