/*
 * Buff target scopes numbered 0 to 5, from Other to SummonRole.
 */
namespace Logic.Skill
{
	public enum BuffState
	{
		Other,
		OtherAll,
		Self,
		SelfAll,
		All,
		SummonRole
	}
}
