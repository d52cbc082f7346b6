using UISystem;
#if UNITY_EDITOR
#endif
namespace EventCallBack
{
	public partial class Class_005ee7c3_56e4_425d_9b1a_a712b55dab61
	{
		public Class_005ee7c3_56e4_425d_9b1a_a712b55dab61()
		{
		}
		public static UISystem.Button.FWinButtonClick EventCall = Invoke;
		public static bool BreakEnable_4ba03bf0_e2fb_4794_b299_bb9e308eccee = false;
		public static bool BreakEnable_65708c4c_9b2d_433f_95d4_7ed80a8dbf81 = false;
		public static bool BreakEnable_0efc7399_ba39_458f_8a90_d5c0fdd4c745 = false;
		public static bool BreakEnable_e3843176_9c81_4917_a8cf_7e583240c6ac = false;
        }
}
