/*
 * Life skills, each with a display label in a Description attribute; Count is 8, the number of
 * members before it, None included.
 */
using System.ComponentModel;
namespace Logic.Player
{
	public enum ELifeSkillType
	{
		[Description("没有学习")]
		None,
		[Description("钓鱼")]
		Fishing,
		[Description("采集")]
		Collect,
		[Description("采矿")]
		Mining,
		[Description("伐木")]
		Felling,
		[Description("锻造")]
		Fodrging,
		[Description("裁缝")]
		Dressmake,
		[Description("炼金")]
		Alchemist,
		[Description("总数")]
		Count
	}
}
