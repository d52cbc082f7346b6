/*
 * Hand layouts numbered 0 to 4, matching Logic.Item.HandsWeapon in a separate type.
 */
namespace Logic.Player
{
	public enum HandsWeapon
	{
		None,
		LSingleHand,
		RSingleHand,
		LRSingleHand,
		DoubleHand
	}
}
