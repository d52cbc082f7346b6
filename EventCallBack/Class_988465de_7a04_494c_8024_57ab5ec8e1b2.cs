/*
 * Publishes a static stage-leave delegate bound to Invoke, plus three static flags that start
 * false.
 */
namespace EventCallBack
{
	public partial class Class_988465de_7a04_494c_8024_57ab5ec8e1b2
	{
		public Class_988465de_7a04_494c_8024_57ab5ec8e1b2 ()
		{

		}
		
		/// <summary>
		/// Built once when the type initializes, so every reader shares this delegate until
		/// something reassigns it.
		/// </summary>
		public static CCore.Game.StageCallBack.FStageLeaveCB EventCall = Invoke;
		public static bool BreakEnable_7eeb81a7_e736_4dc4_abcb_c65ff7c73d32 = false;
		public static bool BreakEnable_8d5e94fe_5a19_4583_8b08_01844422969d = false;
		public static bool BreakEnable_6c0805e3_3a90_4b4f_b837_a697f2542d89 = false;
	}
}
