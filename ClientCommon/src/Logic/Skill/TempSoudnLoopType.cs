/*
 * Three sound loop modes: off, normal, and bidi.
 */
namespace Logic.Skill
{
	public enum TempSoudnLoopType
	{
		Loop_Off,
		Loop_Normal,
		Loop_Bidi,
	}
}
