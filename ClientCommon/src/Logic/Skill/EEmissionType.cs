/*
 * Emission layouts: Bunch 0 and Distribute 1.
 */
namespace Logic.Skill
{
	public enum EEmissionType
	{
		Bunch,
		Distribute
	}
}
