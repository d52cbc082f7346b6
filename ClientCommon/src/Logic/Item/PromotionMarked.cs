/*
 * Promotion marks with None at 0, then four marks numbered 1 to 4.
 */
namespace Logic.Item
{
	public enum PromotionMarked
	{
		None,
		DisCountl,
		Popularity,
		Hot,
		New
	}
}
