/*
 * Hide positions matching Logic.Item.ERoleHidePos: None 0, Hair 1 and Face 2.
 */
namespace Logic.Player
{
	public enum ERoleHidePos
	{
		None,
		Hair,
		Face
	}
}
