/*
 * Hide positions: None at 0, Hair at 1 and Face at 2.
 */
namespace Logic.Item
{
	public enum ERoleHidePos
	{
		None,
		Hair,
		Face
	}
}
