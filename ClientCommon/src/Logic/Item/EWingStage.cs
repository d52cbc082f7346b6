/*
 * Wing stages numbered 0 to 2: primary, intermediate, then senior.
 */
namespace Logic.Item
{
	public enum EWingStage
	{
		PrimaryWing,
		IntermediateWing,
		SeniorWing
	}
}
