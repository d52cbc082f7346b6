/*
 * Publishes a static button-click delegate bound to Invoke, plus three shared flags that all start
 * false.
 */
using UISystem;

namespace EventCallBack {
    public partial class Class_0a7d3d77_f6b6_45ee_b280_54ca14efeaaa {
        /// <summary>
        /// Being a public static field, reassigning it changes which method every caller receives.
        /// </summary>
        public static UISystem.Button.FWinButtonClick EventCall = Invoke;

        /// <summary>
        /// Each flag is one process-wide value, not per instance.
        /// </summary>
        public static bool BreakEnable_b7cb8d57_12df_4603_8e75_5d22cb2b70fa = false;
        public static bool BreakEnable_f6ddf455_5aeb_4d8b_99e3_498ba92b99e3 = false;
        public static bool BreakEnable_e8266aa2_48f9_4d1d_9a0f_ccfde3526c15 = false;
    }
}
