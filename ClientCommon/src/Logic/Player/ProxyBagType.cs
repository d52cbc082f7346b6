/*
 * Proxy bag kinds 0 to 2; Count is 3, the number of bag kinds before it.
 */
namespace Logic.Player
{
	public enum ProxyBagType
	{
		ItemBag,
		LifeSkillBag,
		SkillBag,
		Count
	}
}
