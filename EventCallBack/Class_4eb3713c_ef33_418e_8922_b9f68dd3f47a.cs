/*
 * Exposes a static click delegate and three static stop flags, shared by the whole process rather
 * than held per instance.
 */
namespace EventCallBack
{
    public partial class Class_4eb3713c_ef33_418e_8922_b9f68dd3f47a
    {
        public Class_4eb3713c_ef33_418e_8922_b9f68dd3f47a()
        {
        }

        /// <summary>
        /// Set to Invoke when the type initializes; reassigning this public field replaces the
        /// handler for every caller.
        /// </summary>
        public static UISystem.Button.FWinButtonClick EventCall = Invoke;

        //方法完成后是否结束运行 true : 直接返回 false : 接下来执行后续方法
        public static bool BreakEnable_7088f821_b7e9_4abf_9d4c_91c989b33b92 = false;
        public static bool BreakEnable_d5658f96_85a8_4577_bae7_79e50d8eabf5 = false;
        public static bool BreakEnable_2c5deed8_1efa_4e41_ac1a_7f4a7d209969 = false;
    }
}
