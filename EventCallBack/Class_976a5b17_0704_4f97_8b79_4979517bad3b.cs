/*
 * Exposes a static button-click delegate and a set of static flags, all shared across the class
 * with no instance needed.
 */
using System;
namespace EventCallBack
{
	public partial class Class_976a5b17_0704_4f97_8b79_4979517bad3b
	{
		/// <summary>
		/// Initialized once, when the class is first used, to a delegate of the button-click type
		/// bound to Invoke, so callers can register this field directly.
		/// </summary>
		public static UISystem.Button.FWinButtonClick EventCall = Invoke;

		/// <summary>
		/// Each flag starts false and is public static, so any code can switch one on at runtime
		/// without an instance.
		/// </summary>
		public static Boolean BreakEnable_07ee486d_a614_4005_9d54_52dfe6fb67f2 = false;
		public static Boolean BreakEnable_c250ced9_10f9_463e_9765_612e07153451 = false;
		public static Boolean BreakEnable_b44f3e03_2ce3_4b56_bef5_7adc306bffa0 = false;
		public static Boolean BreakEnable_c08d0b76_84ba_44f5_9026_77f17672f058 = false;
		public static Boolean BreakEnable_c196512a_4be7_45fe_be96_4c676cbce7e6 = false;
		public static Boolean BreakEnable_8951fef3_fe57_47e5_b64b_113de2b5351f = false;
		public static Boolean BreakEnable_8dc344a9_4942_410d_b4c4_98babe608fe0 = false;

	}
}
