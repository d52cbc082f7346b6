/*
 * Exposes one shared stage-enter delegate, EventCall, bound to Invoke, plus eleven flags that all
 * start false.
 */
using CCore.Game;

namespace EventCallBack
{
	public partial class Class_e226bd9f_ed1f_447d_9528_7c82bead0bc0
	{
		/// <summary>
		/// The constructor does nothing, because the delegate and flags are static and exist
		/// without any instance being created.
		/// </summary>
		public Class_e226bd9f_ed1f_447d_9528_7c82bead0bc0()
		{
		}

        #region "自动添加的功能"

        /**自动添加的功能*/
        public static CCore.Game.StageCallBack.FStageEnterCB EventCall = new CCore.Game.StageCallBack.FStageEnterCB(Invoke);
        /// <summary>
        /// Each flag is a public static field with one value for the whole process, so changing it
        /// changes it for every user of this class.
        /// </summary>
        public static bool BreakEnable_2a215308_7fd5_4853_8c10_5c3a1b9f1189 = false;
        public static bool BreakEnable_8b523712_7520_4a35_89cc_034d1a04d577 = false;
        public static bool BreakEnable_6cd66a55_7a8c_4308_8aa1_95613cc9ae78 = false;
        public static bool BreakEnable_68762ed6_0d59_40d9_a6b0_8e8557677b60 = false;
        public static bool BreakEnable_c9376bed_d738_49c6_9a8a_45cc1dba7da2 = false;
        public static bool BreakEnable_fd3a7d19_e3e0_4370_8be2_e39248dd49e3 = false;
        public static bool BreakEnable_8c3ebd41_eec3_451f_a413_2e89df0d4695 = false;
        public static bool BreakEnable_cf744107_2809_4258_bcfc_1054552a130b = false;
        public static bool BreakEnable_e75fda6b_86a3_4937_b061_e5c5eb870da8 = false;
        public static bool BreakEnable_fdd27b85_0cb4_4ca0_95ff_83c3a72c93de = false;
        /// <summary>
        /// The last flag follows the same rule as the others and starts false.
        /// </summary>
        public static bool BreakEnable_1f076478_113e_489d_8f4a_aead01868884 = false;

        #endregion "自动添加的功能-End"
	}
}
