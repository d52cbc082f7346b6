namespace Logic.Skill
{
	/// <summary>
	/// Line is 0; shapes follow in declaration order.
	/// </summary>
	public enum EEffectChainType
	{
		Line,
		Parabola,
		Curve
	}
}
