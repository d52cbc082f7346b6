/*
 * Store listing kinds: UseDay is 0 and Count is 1.
 */
namespace Logic.Item
{
	public enum StoreItemListType
	{
		UseDay,
		Count
	}
}
