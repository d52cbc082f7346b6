namespace Logic.Item
{
	/// <summary>
	/// Implicit values from 0, so Preferably and Legend take up the values 1 and 5.
	/// </summary>
	public enum ItemQuality
	{
		Common,
		Preferably,
		Exquisite,
		Excellent,
		Immortal,
		Legend,
		Gods,
		Group,
		Garbage
	}
}
