/*
 * Holds a static button-click delegate bound to Invoke, created once when the type initializes.
 */
namespace EventCallBack
{
    public partial class Class_b929ba60_9efc_4580_b011_67bad26cdb1b
    {
        // For EvenCall
        public static UISystem.Button.FWinButtonClick EventCall = new UISystem.Button.FWinButtonClick(Invoke);

        /// <summary>
        /// Public and mutable, so other code can change it at runtime.
        /// </summary>
        public static bool BreakEnable_dd2ab7c0_f2dd_40db_94f3_c2136a2d82c4 = false;
    }
}
