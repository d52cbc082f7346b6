/*
 * Decal kinds, with ENullDecal at 0 and the seven decals numbered 1 to 7.
 */
namespace Logic.Skill
{
	public enum ESkillDecalType
	{
		ENullDecal,
		ESummonFanDecal,
		ENotifyFanDecal,
		ESummonRoundDecal,
		ENotifyRoundDecal,
		ESummonArrowsDecal,
		ENotifyArrowsDecal,
		ENotifyMoveArrowDecal
	}
}
