/*
 * Shop goods categories numbered 0 to 5, with Common first.
 */
namespace Logic.Item
{
	public enum ShopGoodType
	{
		Common,
		Fashion,
		Consumables,
		GiftBag,
		Noble,
		LimitedTime
	}
}
