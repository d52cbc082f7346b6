/*
 * Target platforms; the combined choices are their own values 4 to 6, not OR-ed bits of Win,
 * Android and Ios.
 */
namespace CSUtility.Support
{
	public enum SupportPlatform
	{
		All = 0,
		Win = 1,
		Android = 2,
		Ios = 3,
		WinAndAndroid = 4,
		WinAndIos = 5,
		AndroidAndIos = 6
	}
}
