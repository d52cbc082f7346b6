/*
 * Kinds numbered 0 to 7 in declaration order, with Exp first and GuardSkillBock last.
 */
namespace Logic.Item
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
