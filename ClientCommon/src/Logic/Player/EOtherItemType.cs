/*
 * Item kinds matching Logic.Item.EOtherItemType: Common 0, then the fishing items at 1 and 2.
 */
namespace Logic.Player
{
	public enum EOtherItemType
	{
		Common,
		FishingBait,
		FishingPole
	}
}
