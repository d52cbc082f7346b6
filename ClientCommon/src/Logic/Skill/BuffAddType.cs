/*
 * Buff add triggers numbered 0 to 8, with Common first and Notify last.
 */
namespace Logic.Skill
{
	public enum BuffAddType
	{
		Common,
		SkillAdd,
		Damage,
		HatredAdd,
		ProcDeath,
		SkillCritical,
		AddSummon,
		BeDamage,
		Notify
	}
}
