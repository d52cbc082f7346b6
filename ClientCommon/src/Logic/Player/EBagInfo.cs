/*
 * Has the same slots and numbers as Logic.Item.EBagInfo but is a separate type, so converting
 * between them needs a cast through the number.
 */
namespace Logic.Player
{
	using Logic.Item;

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
