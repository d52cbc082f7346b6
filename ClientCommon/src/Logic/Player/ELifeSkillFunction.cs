/*
 * Life-skill functions 0 to 2, matching Logic.Item.ELifeSkillFunction in a separate type.
 */
namespace Logic.Player
{
	public enum ELifeSkillFunction
	{
		Collent,
		Compound,
		CollentCom
	}
}
