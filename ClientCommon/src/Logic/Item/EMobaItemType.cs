/*
 * Item categories numbered 0 to 4, from attack to jungle.
 */
namespace Logic.Item
{
	public enum EMobaItemType
	{
		attack,
		defense,
		magic,
		move,
		jungle
	}
}
