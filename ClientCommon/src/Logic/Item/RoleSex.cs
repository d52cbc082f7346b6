/*
 * Two values, Men 0 and Women 1, each with a Description attribute holding its display label.
 */
using System.ComponentModel;
namespace Logic.Item
{
	public enum RoleSex
	{
		[Description("男")]
		Men,
		[Description("女")]
		Women
	}
}
