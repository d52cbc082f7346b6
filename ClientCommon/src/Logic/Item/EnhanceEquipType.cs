/*
 * Enhanceable slots reuse the EBagInfo slot numbers, e.g. Chest 2, Pants 8, Wing 14; None at 65535
 * lies outside them.
 */
namespace Logic.Item
{
	public enum EnhanceEquipType
	{
		Chest = 2,
		Gloves = 4,
		Pants = 8,
		Shoes = 9,
		Shoulder = 1,
		FirstHan = 5,
		SecondH = 12,
		Wing = 14,
		None = 65535
	}
}
