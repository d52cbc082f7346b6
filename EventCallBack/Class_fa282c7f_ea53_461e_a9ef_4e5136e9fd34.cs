/*
 * Exposes one static click delegate bound to Invoke, plus four static debugging flags that start
 * false.
 */
namespace EventCallBack
{
    public partial class Class_fa282c7f_ea53_461e_a9ef_4e5136e9fd34
    {
        public Class_fa282c7f_ea53_461e_a9ef_4e5136e9fd34() { }

        /// <summary>
        /// A static initializer binds Invoke once, when the type is first used, so callers can take
        /// EventCall without creating an instance.
        /// </summary>
        public static UISystem.Button.FWinButtonClick EventCall = Invoke;
        //break point switch
        public static bool BreakEnable_dd715fe8_ef33_4736_9211_72608b97a0c4 = false;
        //break point switch
        public static bool BreakEnable_652c1cc6_92b4_442e_8a48_f213724da3aa = false;
        //break point switch
        public static bool BreakEnable_bf532e06_dae6_45e2_a1fc_cceab809ae12 = false;
        //break point switch
        public static bool BreakEnable_3c2edc66_30fc_42d2_8fad_b4947742ccf0 = false;
    }
}
