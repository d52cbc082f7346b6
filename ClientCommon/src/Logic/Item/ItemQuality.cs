namespace Logic.Item
{
	/// <summary>
	/// Implicit values from 0, so Unknow and Unknow2 take up the values 1 and 5.
	/// </summary>
	public enum ItemQuality
	{
		Common,
		Unknow,
		Exquisite,
		Excellent,
		Immortal,
		Unknow2,
		Gods,
		Group,
		Garbage
	}
}
