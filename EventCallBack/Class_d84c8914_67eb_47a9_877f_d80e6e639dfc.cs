/*
 * Per-step breakpoint flags live here as public static booleans, all starting false, and EventCall
 * exposes Invoke as an end-of-loading stage callback. StageClosure holds a stage and event context
 * so that callbacks given only a ulong index can hand all three values on to the class's static
 * step methods.
 */
using System.Runtime.CompilerServices;

using CSUtility;
using CSUtility.Support;
using CSUtility.Support.Fiber;
using CSUtility.Event;

namespace EventCallBack
{
    public partial class Class_d84c8914_67eb_47a9_877f_d80e6e639dfc
    {
        public Class_d84c8914_67eb_47a9_877f_d80e6e639dfc()
        {
            
        }
        
        /// <summary>
        /// Being static, each flag is shared by every instance and can be switched at runtime
        /// without constructing the class.
        /// </summary>
        public static bool BreakEnable_49009704_8260_4a9b_838f_c476f8d13061 = false;
        public static bool BreakEnable_375b55a9_30c8_446e_9af5_df60928eba3a = false;
        public static bool BreakEnable_894e7815_f50f_448e_a52c_135e1d2d302a = false;
        public static bool BreakEnable_35d93bf4_dc29_4803_8f76_1c6b3b8f4f0a = false;
        public static bool BreakEnable_a6a64acf_aea9_451c_a05f_dcfc99fb3f03 = false;
        public static bool BreakEnable_b0068a2a_4655_4696_8e18_69cd48cfee99 = false;
        public static bool BreakEnable_aeb01c3d_c8cb_4926_8741_7c7c522d9803 = false;
        public static bool BreakEnable_91d5fa9e_c610_4e20_b239_13585def307b = false;
        public static bool BreakEnable_181c29e9_ac29_40e8_88b9_dc526048ac0a = false;
        public static bool BreakEnable_ef687f1c_9cdf_4a1e_99cd_fa4ffd4785d7 = false;
        public static bool BreakEnable_795d2aa2_4010_4700_9806_0fb00d2d46b6 = false;
        public static bool BreakEnable_dbbc807c_7346_4183_8438_6128b0bf24b8 = false;
        public static bool BreakEnable_08c107f9_e9ee_4896_ac38_098aa834b9d4 = false;
        public static bool BreakEnable_34bdfbd2_1b31_44b9_87ee_b52efbf717b0 = false;
        public static bool BreakEnable_68f9fb44_d29f_4f7c_8591_174a07060cbd = false;
        public static bool BreakEnable_f8a9fbdd_6dd7_404b_9b87_0274d34d4dde = false;
        public static bool BreakEnable_15ae7482_8f5b_4564_88d2_ae3ff51abbf0 = false;
        public static bool BreakEnable_60a97d5f_cfdc_4d00_a8ff_d466472c2ad1 = false;
        /// <summary>
        /// Bound to Invoke when the type initializes, so callers can register this field directly;
        /// reassigning it changes which method every later caller reaches.
        /// </summary>
        public static CCore.Game.StageCallBack.FEndLoadingCB EventCall = Invoke;
        
        /// <summary>
        /// Bundles stage and context so that a callback taking only an index can still pass both
        /// on.
        /// </summary>
        private sealed class StageClosure
        {
            /// <summary>
            /// Set stage and context before either Invoke method runs; both are read at call time,
            /// so later changes are forwarded.
            /// </summary>
            public CCore.Game.IStage stage;
            public CSUtility.Support.Fiber.EventContext context;
            public StageClosure()
            {
                
            }
            /// <summary>
            /// Passes the index through unchanged, with the current stage and context, to the first
            /// step method.
            /// </summary>
            public void InvokeFirst(ulong __idx)
            {
                EventCallBack.Class_d84c8914_67eb_47a9_877f_d80e6e639dfc.Method_invokebe7cda50_5a65_4632_b451_11b31267268b(__idx, stage, context);
            }
        
            /// <summary>
            /// Same forwarding as InvokeFirst, but to the second step method.
            /// </summary>
            public void InvokeSecond(ulong __idx)
            {
                EventCallBack.Class_d84c8914_67eb_47a9_877f_d80e6e639dfc.Method_invoke329a034f_5b4f_49aa_afba_dffc92d019dd(__idx, stage, context);
            }
        }
    }
}
