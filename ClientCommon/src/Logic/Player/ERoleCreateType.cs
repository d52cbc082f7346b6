/*
 * Kinds of created role, numbered from 0, with Unknown first and DynamicBlock last at 7.
 */
namespace Logic.Player
{
	public enum ERoleCreateType
	{
		Unknown,
		Player,
		Npc,
		Summon,
		DropedItem,
		Trigger,
		Collected,
		DynamicBlock
	}
}
