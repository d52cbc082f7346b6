/*
 * Show is 0 and Hide is 1; Count is 2, the number of states before it.
 */
namespace Logic.Skill
{
	public enum EBuffShowType
	{
		Show,
		Hide,
		Count
	}
}
