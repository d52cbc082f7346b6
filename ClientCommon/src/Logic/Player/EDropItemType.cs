/*
 * Drop sources: Item 0 and Monster 1, then None 2; Count is 3, the number of members before it.
 */
namespace Logic.Player
{
	public enum EDropItemType
	{
		Item,
		Monster,
		None,
		Count
	}
}
