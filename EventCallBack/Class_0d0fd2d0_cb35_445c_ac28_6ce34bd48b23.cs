/*
 * Holds one static stage-leave delegate bound to Invoke and two public static flags, starting
 * false, shared by every instance.
 */
using EventCallBack;
using CCore.Game;

namespace EventCallBack
{
	public partial class Class_0d0fd2d0_cb35_445c_ac28_6ce34bd48b23
	{
		public Class_0d0fd2d0_cb35_445c_ac28_6ce34bd48b23(){}

		/// <summary>
		/// Built once at type initialization, so every reader gets the same delegate object.
		/// </summary>
		public static CCore.Game.StageCallBack.FStageLeaveCB EventCall = new CCore.Game.StageCallBack.FStageLeaveCB(Invoke);

		public static bool BreakEnable_e6e5e82e_e665_4cc7_8581_4a8b3306a335 = false;
		public static bool BreakEnable_4ff91dc6_7a89_45ef_9c31_9bcf6f911afe = false;
	}
}
