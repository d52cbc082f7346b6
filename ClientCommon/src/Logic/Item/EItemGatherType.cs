/*
 * Gathering and crafting kinds numbered from 0, with None at 0 and Other last at 12.
 */
namespace Logic.Item
{
	public enum EItemGatherType
	{
		None,
		HerbCollect,
		HerbComp,
		MineralCollect,
		MineralComp,
		TreeCollect,
		TreeComp,
		Fish,
		WeaonComp,
		Dressmake,
		Fodrging,
		Alchemist,
		Other
	}
}
