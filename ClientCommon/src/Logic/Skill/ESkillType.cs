/*
 * Skill kinds 0 to 2, each with a Description label, while Unknown is set apart at 255.
 */
using System.ComponentModel;
namespace Logic.Skill
{
	public enum ESkillType
	{
		[Description("主动技能")]
		InitiativeSkill,
		[Description("被动技能")]
		PassiveSkill,
		[Description("召唤师技能")]
		SummonerSkill,
		[Description("未知")]
		Unknown = 255
	}
}
