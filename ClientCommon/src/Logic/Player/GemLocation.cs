/*
 * Same values as Logic.Item.GemLocation, with Helmet 0, Weapon 1 and NeckLace 11, in a separate
 * type.
 */
namespace Logic.Player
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
