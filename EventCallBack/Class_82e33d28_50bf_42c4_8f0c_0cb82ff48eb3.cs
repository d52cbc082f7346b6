/*
 * Exposes a stage-leave callback and a set of debug flags as static members, so callers reach them
 * without creating an instance. The delegate is built once, when the class is first used, and
 * always targets Invoke; the flags are process-wide and all start off.
 */
using CCore;
using CCore.Game;
using System.Net.NetworkInformation;
using CCore.Game;

namespace EventCallBack
{
	public partial class Class_82e33d28_50bf_42c4_8f0c_0cb82ff48eb3
	{
		public Class_82e33d28_50bf_42c4_8f0c_0cb82ff48eb3(){ }
		/// <summary>
		/// Static and initialised once, so every caller shares the same delegate object, bound to
		/// the static Invoke method.
		/// </summary>
		public static CCore.Game.StageCallBack.FStageLeaveCB EventCall = new CCore.Game.StageCallBack.FStageLeaveCB(Invoke);
		/// <summary>
		/// Each of these flags is static and starts false; setting one affects every user of this
		/// class at once.
		/// </summary>
		public static bool BreakEnable_846901b9_ffd9_4cff_a007_b153e8b4c568=false;
		public static bool BreakEnable_a95771bc_1096_4e9a_942a_be1606e0ce38=false;
		public static bool BreakEnable_0cbf467c_029d_48cc_bd83_d3537d2c202b=false;
		public static bool BreakEnable_66a61c10_d233_4f7c_9b9b_cfb1def41c87=false;
		public static bool BreakEnable_e400f1df_50c5_4bae_b26f_b1d53b1de0eb=false;

	}
}
