/*
 * Holds one shared click delegate bound to Invoke and two static flags that start false.
 */
namespace EventCallBack
{
    public partial class Class_e19f803a_f4ab_44b8_9d54_b16d45fdf5d1
    {
        public Class_e19f803a_f4ab_44b8_9d54_b16d45fdf5d1()
        {
        }
        /// <summary>
        /// Built once when the type initializes, so every caller shares this same delegate
        /// instance.
        /// </summary>
        public static UISystem.Button.FWinButtonClick EventCall = new UISystem.Button.FWinButtonClick(Invoke);
        public static bool BreakEnable_a12c702d_0be2_4d62_9d5f_f1ecbc5774df = false;
        public static bool BreakEnable_d9f28d30_7a8e_4e3c_a562_d47fa08682b8 = false;
    }
}
