/*
 * Damage kinds 0 to 2, each with a Description attribute holding its display label.
 */
using System.ComponentModel;
namespace Logic.Skill
{
	public enum ESkillDamageType
	{
		[Description("物理")]
		Physics,
		[Description("法术")]
		Magic,
		[Description("真实")]
		Real
	}
}
