/*
 * Gem locations; Helmet 0, Chest 2, Pants 8 and NeckLace 11 share the EBagInfo slot numbers, while
 * Weapon 1 and Other 3 do not.
 */
namespace Logic.Item
{
	public enum GemLocation
	{
		Helmet,
		Chest = 2,
		Pants = 8,
		Weapon = 1,
		NeckLace = 11,
		Other = 3
	}
}
