/*
 * Life-skill functions 0 to 2; the same members are declared again in Logic.Player as a separate
 * type.
 */
namespace Logic.Item
{
	public enum ELifeSkillFunction
	{
		Collent,
		Compound,
		CollentCom
	}
}
