/*
 * Binding kinds: EquipBind 0, PickupBind 1 and UnBind 2.
 */
namespace Logic.Item
{
	public enum enBindType
	{
		EquipBind,
		PickupBind,
		UnBind
	}
}
