/*
 * Buff callback kinds, with None at 0 and twelve kinds numbered 1 to 12.
 */
namespace Logic.Skill
{
	public enum EBuffDelegateType
	{
		None,
		HurtAdd,
		SkillAdd,
		SkillDamage,
		AvoidHurt,
		NpcTriggerDeath,
		HatredAdd,
		NpcDeathTimer,
		OnProHurt,
		OnBeHurt,
		ChangeAttackState,
		HostEnterDeath,
		HostCritical
	}
}
