/*
 * Exposes a static click delegate bound to the class's Invoke method, plus six static flags that
 * start false and are shared by all code without needing an instance.
 */
namespace EventCallBack {
    public partial class Class_d02ea624_305a_4217_ae76_8be226cfbc9f {
        public Class_d02ea624_305a_4217_ae76_8be226cfbc9f() {
        }
        
        /// <summary>
        /// Bound during type initialization, so it is ready before any constructor runs;
        /// reassigning it changes what later reads of this field return.
        /// </summary>
        public static UISystem.Button.FWinButtonClick EventCall = Invoke;
        public static bool BreakEnable_28df2f3d_a576_43db_99ee_0b2f8be87363 = false;
        public static bool BreakEnable_847b5d0c_c350_449d_838a_1812075be6cb = false;
        public static bool BreakEnable_4ee183c1_957c_4abc_b0ce_398b8d23a17f = false;
        public static bool BreakEnable_71ac84f3_1e44_4435_a178_e381c32fad0a = false;
        public static bool BreakEnable_3b9053b7_043d_42aa_8aa1_be84668206bd = false;
        public static bool BreakEnable_9703714b_7cd6_43bb_919c_444190f302e2 = false;
        
    }
}
