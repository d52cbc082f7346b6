/*
 * Item containers numbered 0 to 8 from ItemBag, while Unknown is set apart at 255, outside that
 * run.
 */
namespace Logic.Item
{
	public enum EItemInventory
	{
		Unknown = 255,
		ItemBag = 0,
		EquipBag,
		StoreBag,
		Mail,
		TavernTaskReward,
		TradeBag,
		VendorBag,
		AbroadBag,
		Purchase
	}
}
