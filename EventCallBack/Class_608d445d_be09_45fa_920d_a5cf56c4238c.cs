/*
 * Static state for a stage-enter hook: one delegate field bound to Invoke and five mutable boolean
 * flags, all starting false.
 */
using static CCore.Game.StageCallBack;
using CCore.Game;

namespace EventCallBack
{
    public partial class Class_608d445d_be09_45fa_920d_a5cf56c4238c
    {
        /// <summary>
        /// This field is public and not readonly, so reassigning it replaces the callback for every
        /// caller.
        /// </summary>
        public static FStageEnterCB EventCall = Invoke;


        public static bool BreakEnable_bf661f1b_226b_4f27_ad2a_bbfcd47d981d = false;
        public static bool BreakEnable_cbafadc2_b091_45df_99e7_68d784d0585b = false;
        public static bool BreakEnable_4a099312_dfac_432d_8024_15ecdc95afac = false;
        public static bool BreakEnable_e612de12_53a4_4ccc_b09b_9648214e926d = false;
        public static bool BreakEnable_dbee2675_5350_4611_91c1_238e7510692c = false;

    }
}
