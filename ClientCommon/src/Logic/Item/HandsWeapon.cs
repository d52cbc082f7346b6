/*
 * Hand layouts: None 0, the left, right and both single-hand cases 1 to 3, and DoubleHand 4.
 */
namespace Logic.Item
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
