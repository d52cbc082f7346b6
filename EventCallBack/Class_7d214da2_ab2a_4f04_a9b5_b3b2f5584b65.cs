/*
 * Publishes a static mouse-button-down callback bound to Invoke, along with three static break
 * switches that all start false.
 */
using static UISystem.WinBase;

namespace EventCallBack {
    public partial class Class_7d214da2_ab2a_4f04_a9b5_b3b2f5584b65 {
        /// <summary>
        /// Because this field is static and writable, reassigning it swaps the handler for every
        /// user of this class.
        /// </summary>
        public static FWinMouseButtonDown EventCall = Invoke;
        
        public static bool BreakEnable_f939a80d_870b_42ab_85be_cdfe9c3e6990 =
                false;
        public static bool BreakEnable_bbb30a99_6c6f_4002_a690_c81a222621a1 =
                false;
        public static bool BreakEnable_829f8650_a956_409a_9e70_2fa4cab09091 =
                false;
    }
}
