/*
 * Item kinds with Common at 0, then the two fishing items at 1 and 2.
 */
namespace Logic.Item
{
	public enum EOtherItemType
	{
		Common,
		FishingBait,
		FishingPole
	}
}
