namespace Valve.VR
{
	/// <summary>
	/// OpenVR's controller buttons; a button's bit in a button mask is 1UL &lt;&lt; its value.
	/// </summary>
	public enum EVRButtonId
	{
		k_EButton_ApplicationMenu = 1,
		k_EButton_Grip = 2,
		k_EButton_Axis0 = 32,
		k_EButton_Axis1 = 33,
	}
}
