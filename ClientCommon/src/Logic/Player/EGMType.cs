/*
 * Same members and values 0 to 7 as Logic.Item.EGMType, declared as a separate type.
 */
namespace Logic.Player
{
	public enum EGMType
	{
		Exp,
		Money,
		Evil,
		VoidEnergy,
		TP,
		Evil_CleanUp,
		GuardReform,
		GuardSkillBock
	}
}
