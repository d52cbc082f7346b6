/*
 * Men 0 and Women 1, each with a Description display label, matching Logic.Item.RoleSex in a
 * separate type.
 */
using System.ComponentModel;
namespace Logic.Player
{
	public enum RoleSex
	{
		[Description("男")]
		Men,
		[Description("女")]
		Women
	}
}
