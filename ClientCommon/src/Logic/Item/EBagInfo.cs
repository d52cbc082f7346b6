/*
 * Equipment slot indices 0 to 17; EquipmentCount is 18, the number of slots, and Other is set to
 * 19 so it stays out of that count.
 */
namespace Logic.Item
{
	using Logic.Player;

	public enum EBagInfo
	{
		Helmet,
		Shoulder,
		Chest,
		Cloak,
		Gloves,
		FirstHand,
		Guard,
		Belt,
		Pants,
		Shoes,
		Ring,
		NeckLace,
		SecondHand,
		MagicArmor,
		Wing,
		Fashion1,
		Fashion2,
		Fashion3,
		EquipmentCount,
		Other = 19
	}
}
