/*
 * Socket points with Common at 0 and the named sockets numbered 1 to 11 in declaration order.
 */
namespace Logic.Item
{
	public enum ERoleSockerPoint
	{
		Common,
		HP_Socket_helmet,
		HP_Socket_shield_L,
		HP_Socket_shoulderPad_L,
		HP_Socket_handweapon_R,
		HP_Socket_handweapon_L,
		HP_Socket_shieldback,
		HP_Socket_quiver_l,
		HP_Socket_sheathback_02,
		HP_Socket_sheathback,
		HP_Socket_wing,
		hp_fixsocket_orbs
	}
}
