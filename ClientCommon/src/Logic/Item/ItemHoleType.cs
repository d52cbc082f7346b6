/*
 * Seven hole elements numbered 0 to 6; HoleTypeCount is 7, so None at 8 falls outside the counted
 * range.
 */
namespace Logic.Item
{
	public enum ItemHoleType
	{
		Fire,
		Ice,
		Storm,
		Thunder,
		Shadow,
		Poison,
		Holy,
		HoleTypeCount,
		None
	}
}
