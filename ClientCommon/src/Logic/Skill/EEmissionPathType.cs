namespace Logic.Skill
{
	/// <summary>
	/// Line is 0; paths follow in declaration order.
	/// </summary>
	public enum EEmissionPathType
	{
		Line,
		Parabola,
		Wave,
		LineTurn
	}
}
