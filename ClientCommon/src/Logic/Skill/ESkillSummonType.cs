/*
 * Summon shapes: Ball 0, Column 1, Cuboid 2 and Bomb 3.
 */
namespace Logic.Skill
{
	public enum ESkillSummonType
	{
		Ball,
		Column,
		Cuboid,
		Bomb
	}
}
