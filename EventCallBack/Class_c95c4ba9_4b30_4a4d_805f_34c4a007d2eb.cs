/*
 * Runs a contact-triggered sequence that ramps two material float values on one mesh actor and
 * repeatedly launches ball actors from sockets on another mesh actor. Invoke, held in EventCall,
 * checks the host and the shared "start" flag, then registers two named logic timers: a ramp tick
 * that advances the "startshotballtime1" counter, and a shot tick that either spawns a ball or,
 * after enough shots, tears the round down. The three methods share state only through
 * ParamManager keys ("start", "startshotballtime1", "times", "ballarray") and timer names. Every
 * step can be inspected or edited through the fiber debugger's gather and break calls.
 */
using System;
using CCore.World;

namespace EventCallBack
{
    /// <summary>
    /// Holds only static members, so every field and flag is shared by all contacts and all timer
    /// callbacks in the process. The two private methods are reached only through the timer lambdas
    /// that Invoke registers. They learn the round's progress solely from ParamManager values, not
    /// from fields of this class.
    /// </summary>
    public class Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb
    {
        /// <summary>
        /// Set once during type initialization to a delegate over Invoke, whose host, target and
        /// context parameters match the FOnContact shape. Replacing the field changes what a caller
        /// reading EventCall will run. Invoke itself still binds its timers to the two private
        /// methods below.
        /// </summary>
        public static FOnContact EventCall = Invoke;
        /// <summary>
        /// One switch per debugger node, all false at start. A switch is consulted only after the
        /// debug guard passes; when it is true, the matching step calls Break and then reloads that
        /// node's inputs with GetDataValue. Each name's suffix matches the id string parsed at its
        /// node, so renaming one means changing both. Comparison nodes, such as the range and
        /// equality tests, gather values but have no switch here.
        /// </summary>
        public static bool BreakEnable_2658428f_86ef_4b56_8aed_cbb5fdc35884 = false;
        public static bool BreakEnable_4f20c163_d9ef_4b8d_883e_64be304c17da = false;
        public static bool BreakEnable_80578bd2_288e_42a3_b996_39828a4eccbd = false;
        public static bool BreakEnable_26fd5883_a4fc_427f_b8b0_0a60cbc58784 = false;
        public static bool BreakEnable_0d5955c2_c4eb_412f_8086_38019e8f39ba = false;
        public static bool BreakEnable_3dd630a8_d547_4d68_8db8_c22a702cfdfd = false;
        public static bool BreakEnable_eb61d234_1756_4d38_95e3_1f0e99dd8999 = false;
        public static bool BreakEnable_fa5b3dc5_8de0_44f5_a248_8a1c73bb2a74 = false;
        public static bool BreakEnable_2fbe707b_797b_4084_83c6_f866be2daf3a = false;
        public static bool BreakEnable_07c83191_da9a_4f87_9482_bb0d83335011 = false;
        public static bool BreakEnable_15398590_fcb8_4b6e_96a1_4f0241ff8d59 = false;
        public static bool BreakEnable_dcb20f28_c1fa_473a_b1d2_2927814c14fe = false;
        public static bool BreakEnable_a03e6ad6_6abc_464b_b0ba_01f83b9a950e = false;
        public static bool BreakEnable_a43e3929_35aa_44d9_89ba_c27c4a4768b3 = false;
        public static bool BreakEnable_7d903ae5_88dc_47d9_83dc_b137ace46f26 = false;
        public static bool BreakEnable_70874da6_494b_4b13_90b2_3f37bdc9bdbf = false;
        public static bool BreakEnable_4382445e_5235_4e30_ad18_34890f71dd74 = false;
        public static bool BreakEnable_7f91564a_c611_4828_b941_7fbc1960aee0 = false;
        public static bool BreakEnable_a9c43059_14e7_46ee_aed9_904cffb2a91b = false;
        public static bool BreakEnable_6d68a13c_7cf4_46c3_8f30_e3444336c98f = false;
        public static bool BreakEnable_ae2a5e96_47c8_4722_9892_e62a00d9f2e6 = false;
        public static bool BreakEnable_a5f4f43e_36ae_4aec_95f4_489fc1104282 = false;
        public static bool BreakEnable_c974d8fe_f233_43ce_82c8_da37510ab7a7 = false;
        public static bool BreakEnable_72f7a778_3891_43d8_adea_9fc8e6a13354 = false;
        public static bool BreakEnable_2cdb795c_67f2_499d_80e7_f3132a39744d = false;
        public static bool BreakEnable_c0de5d8a_f97c_4db9_ab56_203a854b0c44 = false;
        public static bool BreakEnable_08296b5d_aa53_4e10_b26e_3f503ad810d9 = false;
        public static bool BreakEnable_f57e69fb_a142_4b17_a01b_c8af8bce2bec = false;
        public static bool BreakEnable_b1612a00_7e9d_483c_96d1_f72800fd0e77 = false;
        public static bool BreakEnable_1800a995_9fe4_4764_ae77_f5d1ac4bb023 = false;
        public static bool BreakEnable_43d309fd_2295_4531_a63e_f1272d94c352 = false;
        public static bool BreakEnable_79025a4d_1c80_4e34_95d7_8b35fe6a6862 = false;
        public static bool BreakEnable_94b7b98d_8557_481d_93f9_31694714509d = false;
        public static bool BreakEnable_985380b9_181e_4ed9_80ea_a9cbebba6999 = false;
        public static bool BreakEnable_4f14887e_76e9_47f3_b0f6_29cabb88059e = false;
        public static bool BreakEnable_2d7b6b47_914a_4c83_ae22_c17dc4c6fe3a = false;
        public static bool BreakEnable_a71d8b86_82f8_4112_818c_9cffa0a3905b = false;
        public static bool BreakEnable_8dea610d_d189_4a22_81a6_d159f44ae9bd = false;
        public static bool BreakEnable_fe80c36f_d69e_4b9b_b878_682eda3516c7 = false;
        public static bool BreakEnable_5d61b4bb_85c5_455d_91d1_08577c09369d = false;
        public static bool BreakEnable_67705f13_9015_4b30_985a_eff81d248d2f = false;
        public static bool BreakEnable_7d737eb7_5cbd_43f7_af86_692a9750cb0a = false;
        public static bool BreakEnable_bcd4a47b_951e_4496_82a6_54b999ea55c7 = false;
        public static bool BreakEnable_78d9f797_d35e_418d_a783_a71ce63ddb26 = false;
        public static bool BreakEnable_a5f34f1f_c277_48c0_a616_23d1a7f76bce = false;
        public static bool BreakEnable_36bbcf4a_c371_483b_a51a_a792caed47af = false;

        /// <summary>
        /// Ramp tick run by the "startshotball" timer. Each call advances the shared counter under
        /// "startshotballtime1" by 33, then uses the new value twice. Divided by 1000, it drives
        /// material parameter "time1" until the ratio passes 1. Divided by 2000, it drives "time2"
        /// until that ratio passes 1, and at that point the method removes its own timer. Starting
        /// from the 0 that Invoke writes, "time1" climbs 0.033 per tick to 0.99 at tick 30, and
        /// "time2" reaches 0.99 at tick 60 before tick 61 ends the ramp.
        /// </summary>
        private static bool Method_cb13fa3261_8988_4e7a_9fc8_c809add3bf87(string name, CCore.World.Actor host, CCore.World.Actor target, CSUtility.Support.Fiber.EventContext context)
        {
            // Everything runs inside this try, including the debugger casts and the actor lookups.
            // Any exception is logged below and the method returns false instead of propagating
            // into the timer manager. A failure part way through keeps whatever ParamManager
            // writes already happened, such as the counter increment.
            try
            {
                // All locals are declared with defaults before any work. Each one is assigned its
                // real value just before the step that uses it, so these defaults never reach a
                // ParamManager or material call. The debugger may overwrite most of them at a
                // break.
                float secondValue = 0f;
                string secondValueName = "";
                int secondMaterialIndex = 0;
                int secondPartIndex = 0;
                string timerName = "";
                float secondDivisor = 0f;
                float secondDividend = 0f;
                string secondKey = "";
                int secondTime = 0;
                float secondRatio = 0f;
                float firstValue = 0f;
                string firstValueName = "";
                int firstMaterialIndex = 0;
                int firstPartIndex = 0;
                float firstDivisor = 0f;
                float firstDividend = 0f;
                string firstKey = "";
                int firstTime = 0;
                float firstRatio = 0f;
                int newTime = 0;
                int currentTime = 0;
                string getTimeKey = "";
                int timeValue = 0;
                long step = 0;
                long newTimeSum = 0;
                string setTimeKey = "";

                // The counter is read and written under the same key, and the step of 33 equals
                // the interval Invoke gives this timer, so the stored value grows by one interval
                // per tick. Changing the interval in Invoke without changing this step alters how
                // many ticks the ramp takes.
                setTimeKey = "startshotballtime1";
                step = 33;
                getTimeKey = "startshotballtime1";
                // Debug guard used before every step. Only when fiber debugging is on, the context
                // is non-null and the context allows breaking are the inputs gathered under this
                // node's id. When the node's switch is also set, Break pauses and GetDataValue
                // replaces each input with whatever the debugger holds, so the run continues with
                // the edited values. With a null context none of this runs and the plain values
                // are used.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3dd630a8-d547-4d68-8db8-c22a702cfdfd"), "key", getTimeKey, typeof(string), true);
                    if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_3dd630a8_d547_4d68_8db8_c22a702cfdfd)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("3dd630a8-d547-4d68-8db8-c22a702cfdfd"));
                        // The reloaded value is unboxed with a direct cast. If the debugger holds
                        // a value of another type, the cast throws InvalidCastException, which the
                        // catch logs before returning false.
                        getTimeKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("3dd630a8-d547-4d68-8db8-c22a702cfdfd"), "key");
                    }
                }
                // Reads the current ramp counter. Invoke writes 0 to this key right before it
                // registers the timer, so the first tick reads 0.
                timeValue = CSUtility.ParamManager.GetParam_Int32(getTimeKey);
                // Values produced by a call are gathered with the false flag and never read back.
                // Inputs use true and may be replaced after a break.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3dd630a8-d547-4d68-8db8-c22a702cfdfd"), "返回值", (object)timeValue, typeof(int), false);
                currentTime = timeValue;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // The step is the left operand and the counter the right; both can be edited
                    // at this node's break before the addition.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("eb61d234-1756-4d38-95e3-1f0e99dd8999"), "左参", (object)step, typeof(long), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("eb61d234-1756-4d38-95e3-1f0e99dd8999"), "右参", (object)currentTime, typeof(int), true);
                    if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_eb61d234_1756_4d38_95e3_1f0e99dd8999)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("eb61d234-1756-4d38-95e3-1f0e99dd8999"));
                        step = (long)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("eb61d234-1756-4d38-95e3-1f0e99dd8999"), "左参");
                        currentTime = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("eb61d234-1756-4d38-95e3-1f0e99dd8999"), "右参");
                    }
                }
                // The sum is formed as long because step is long, and the int counter is widened
                // first. Example: counter 990 plus step 33 gives 1023.
                newTimeSum = step + currentTime;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("eb61d234-1756-4d38-95e3-1f0e99dd8999"), "结果", (object)newTimeSum, typeof(long), false);
                // Narrowing back to int uses the default unchecked conversion, which keeps only
                // the low 32 bits. A sum above int.MaxValue would wrap to a negative value rather
                // than throw. Because the ramp stops near 2013, the sum stays far below that
                // range.
                newTime = (int)newTimeSum;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Editing the key at this break writes the incremented value to a different
                    // parameter. The reads below still use their own fixed keys, so on that tick
                    // they would see the counter without this increment.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fa5b3dc5-8de0-44f5-a248-8a1c73bb2a74"), "key", setTimeKey, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fa5b3dc5-8de0-44f5-a248-8a1c73bb2a74"), "value", (object)newTime, typeof(int), true);
                    if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_fa5b3dc5_8de0_44f5_a248_8a1c73bb2a74)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("fa5b3dc5-8de0-44f5-a248-8a1c73bb2a74"));
                        setTimeKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("fa5b3dc5-8de0-44f5-a248-8a1c73bb2a74"), "key");
                        newTime = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("fa5b3dc5-8de0-44f5-a248-8a1c73bb2a74"), "value");
                    }
                }
                // The incremented value is stored before any of the reads below, so both ratio
                // sections see the new value on this same tick. The first tick therefore computes
                // with 33, not 0.
                CSUtility.ParamManager.SetParam_Int32(setTimeKey, newTime);
                // The first section reads the counter back from ParamManager rather than reusing
                // newTime. A debugger edit of the stored value, or of this key, therefore takes
                // effect here.
                firstKey = "startshotballtime1";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2fbe707b-797b-4084-83c6-f866be2daf3a"), "key", firstKey, typeof(string), true);
                    if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_2fbe707b_797b_4084_83c6_f866be2daf3a)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("2fbe707b-797b-4084-83c6-f866be2daf3a"));
                        firstKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("2fbe707b-797b-4084-83c6-f866be2daf3a"), "key");
                    }
                }
                firstTime = CSUtility.ParamManager.GetParam_Int32(firstKey);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2fbe707b-797b-4084-83c6-f866be2daf3a"), "返回值", (object)firstTime, typeof(int), false);
                firstDividend = firstTime;
                // Dividing by 1000 maps the counter to a ratio that passes 1 once the counter
                // exceeds 1000. With a step of 33 the counter is 990 at tick 30 and 1023 at tick
                // 31, so 0.99 is the last ratio written to "time1".
                firstDivisor = 1000;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Both division operands are exposed here. Raising the divisor at a break
                    // changes only this tick's ratio, because the constant 1000 is assigned again
                    // on every tick.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("07c83191-da9a-4f87-9482-bb0d83335011"), "左参", (object)firstDividend, typeof(float), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("07c83191-da9a-4f87-9482-bb0d83335011"), "右参", (object)firstDivisor, typeof(float), true);
                    if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_07c83191_da9a_4f87_9482_bb0d83335011)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("07c83191-da9a-4f87-9482-bb0d83335011"));
                        firstDividend = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("07c83191-da9a-4f87-9482-bb0d83335011"), "左参");
                        firstDivisor = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("07c83191-da9a-4f87-9482-bb0d83335011"), "右参");
                    }
                }
                // Float division does not throw on a zero divisor. If the divisor is edited to 0
                // at a break, a positive counter yields positive infinity, which counts as over 1
                // and skips the write. A zero counter yields NaN, which compares false with 1 and
                // so would be written to the material.
                firstRatio = firstDividend / firstDivisor;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("07c83191-da9a-4f87-9482-bb0d83335011"), "结果", (object)firstRatio, typeof(float), false);
                // The test is strictly greater, so a ratio of exactly 1 still counts as not over
                // and would be written. Examples: 990 gives 0.99 and false; 1023 gives 1.023 and
                // true.
                bool firstOver = firstRatio > 1;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // This comparison node only reports its operands and result. It has no break
                    // switch, so its values cannot be edited here; the condition node that follows
                    // is where the outcome can be overridden.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("09bf55f0-bfc9-4c12-a3f2-6d0df5fae7ff"), "左参", (object)firstRatio, typeof(float), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("09bf55f0-bfc9-4c12-a3f2-6d0df5fae7ff"), "右参", (object)1f, typeof(float), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("09bf55f0-bfc9-4c12-a3f2-6d0df5fae7ff"), "输出", (object)firstOver, typeof(bool), false);
                }
                bool firstCondition = firstOver;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Flipping the copied condition at this node's break forces or suppresses the
                    // "time1" write for this tick, whatever ratio was computed.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("15398590-fcb8-4b6e-96a1-4f0241ff8d59"), "Condition_0", (object)firstCondition, typeof(bool), true);
                    if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_15398590_fcb8_4b6e_96a1_4f0241ff8d59)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("15398590-fcb8-4b6e-96a1-4f0241ff8d59"));
                        firstCondition = (bool)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("15398590-fcb8-4b6e-96a1-4f0241ff8d59"), "Condition_0");
                    }
                }
                // "time1" is written only when the ratio is not above 1. Once the counter passes
                // 1000, "time1" keeps its last written value, for example 0.99, until the shot
                // method's reset sets it to 0.
                if (!firstCondition)
                {
                    // The material target is mesh part 0, material 0, parameter "time1". All four
                    // arguments can be edited at the write node's break.
                    firstPartIndex = 0;
                    firstMaterialIndex = 0;
                    firstValueName = "time1";
                    firstKey = "startshotballtime1";
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2fbe707b-797b-4084-83c6-f866be2daf3a"), "key", firstKey, typeof(string), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_2fbe707b_797b_4084_83c6_f866be2daf3a)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("2fbe707b-797b-4084-83c6-f866be2daf3a"));
                            firstKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("2fbe707b-797b-4084-83c6-f866be2daf3a"), "key");
                        }
                    }
                    // The branch reads the counter and divides again under the same node ids as
                    // the test above. Unless a debugger edits something between them, the result
                    // equals the ratio just tested, so the value written is the one that passed
                    // the check.
                    firstTime = CSUtility.ParamManager.GetParam_Int32(firstKey);
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2fbe707b-797b-4084-83c6-f866be2daf3a"), "返回值", (object)firstTime, typeof(int), false);
                    firstDividend = firstTime;
                    firstDivisor = 1000;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("07c83191-da9a-4f87-9482-bb0d83335011"), "左参", (object)firstDividend, typeof(float), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("07c83191-da9a-4f87-9482-bb0d83335011"), "右参", (object)firstDivisor, typeof(float), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_07c83191_da9a_4f87_9482_bb0d83335011)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("07c83191-da9a-4f87-9482-bb0d83335011"));
                            firstDividend = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("07c83191-da9a-4f87-9482-bb0d83335011"), "左参");
                            firstDivisor = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("07c83191-da9a-4f87-9482-bb0d83335011"), "右参");
                        }
                    }
                    firstRatio = firstDividend / firstDivisor;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("07c83191-da9a-4f87-9482-bb0d83335011"), "结果", (object)firstRatio, typeof(float), false);
                    // The ratio becomes the material value. The write that follows looks up the
                    // mesh actor by its fixed id in the main world on every tick. A missing actor
                    // gives null, and calling SetMaterialFloatValue on it throws
                    // NullReferenceException. An actor of another type makes the cast throw
                    // InvalidCastException. The catch logs both cases.
                    firstValue = (float)firstRatio;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        // The write node exposes all four material arguments, so a debugger can
                        // send this tick's value to another part, material or parameter name.
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("dcb20f28-c1fa-473a-b1d2-2927814c14fe"), "meshPartIndex", (object)firstPartIndex, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("dcb20f28-c1fa-473a-b1d2-2927814c14fe"), "materialIndex", (object)firstMaterialIndex, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("dcb20f28-c1fa-473a-b1d2-2927814c14fe"), "valueName", firstValueName, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("dcb20f28-c1fa-473a-b1d2-2927814c14fe"), "value", (object)firstValue, typeof(float), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_dcb20f28_c1fa_473a_b1d2_2927814c14fe)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("dcb20f28-c1fa-473a-b1d2-2927814c14fe"));
                            firstPartIndex = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("dcb20f28-c1fa-473a-b1d2-2927814c14fe"), "meshPartIndex");
                            firstMaterialIndex = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("dcb20f28-c1fa-473a-b1d2-2927814c14fe"), "materialIndex");
                            firstValueName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("dcb20f28-c1fa-473a-b1d2-2927814c14fe"), "valueName");
                            firstValue = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("dcb20f28-c1fa-473a-b1d2-2927814c14fe"), "value");
                        }
                    }
                    ((CCore.World.MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(CSUtility.Support.IHelper.GuidTryParse("77678f66-8b7b-43d7-8968-a85e9f3ad51a"))).SetMaterialFloatValue(firstPartIndex, firstMaterialIndex, firstValueName, firstValue);
                }
                // The second section runs on every tick, whatever the first section did, and again
                // reads the freshly incremented counter.
                secondKey = "startshotballtime1";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a03e6ad6-6abc-464b-b0ba-01f83b9a950e"), "key", secondKey, typeof(string), true);
                    if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_a03e6ad6_6abc_464b_b0ba_01f83b9a950e)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("a03e6ad6-6abc-464b-b0ba-01f83b9a950e"));
                        secondKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a03e6ad6-6abc-464b-b0ba-01f83b9a950e"), "key");
                    }
                }
                secondTime = CSUtility.ParamManager.GetParam_Int32(secondKey);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a03e6ad6-6abc-464b-b0ba-01f83b9a950e"), "返回值", (object)secondTime, typeof(int), false);
                secondDividend = secondTime;
                // A divisor of 2000 doubles the ramp length: the ratio passes 1 only once the
                // counter exceeds 2000. With a step of 33, tick 60 gives 1980 and 0.99, and tick
                // 61 gives 2013 and 1.0065.
                secondDivisor = 2000;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a43e3929-35aa-44d9-89ba-c27c4a4768b3"), "左参", (object)secondDividend, typeof(float), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a43e3929-35aa-44d9-89ba-c27c4a4768b3"), "右参", (object)secondDivisor, typeof(float), true);
                    if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_a43e3929_35aa_44d9_89ba_c27c4a4768b3)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("a43e3929-35aa-44d9-89ba-c27c4a4768b3"));
                        secondDividend = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a43e3929-35aa-44d9-89ba-c27c4a4768b3"), "左参");
                        secondDivisor = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a43e3929-35aa-44d9-89ba-c27c4a4768b3"), "右参");
                    }
                }
                secondRatio = secondDividend / secondDivisor;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a43e3929-35aa-44d9-89ba-c27c4a4768b3"), "结果", (object)secondRatio, typeof(float), false);
                // The test is strictly greater again. At tick 61 the ratio 1.0065 makes it true,
                // and the timer is removed instead of "time2" being written.
                bool secondOver = secondRatio > 1;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("14c106ef-f1aa-4fb6-a750-f8e275f54a1e"), "左参", (object)secondRatio, typeof(float), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("14c106ef-f1aa-4fb6-a750-f8e275f54a1e"), "右参", (object)1f, typeof(float), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("14c106ef-f1aa-4fb6-a750-f8e275f54a1e"), "输出", (object)secondOver, typeof(bool), false);
                }
                bool secondCondition = secondOver;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Overriding this condition at a break chooses between removing the ramp timer
                    // and writing "time2" on this tick.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7d903ae5-88dc-47d9-83dc-b137ace46f26"), "Condition_0", (object)secondCondition, typeof(bool), true);
                    if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_7d903ae5_88dc_47d9_83dc_b137ace46f26)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("7d903ae5-88dc-47d9-83dc-b137ace46f26"));
                        secondCondition = (bool)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7d903ae5-88dc-47d9-83dc-b137ace46f26"), "Condition_0");
                    }
                }
                // Once the ratio is over 1, the method removes the timer that calls it, using the
                // name Invoke registered. The counter keeps its last value and "time2" keeps its
                // last written value. The ramp restarts only when Invoke runs again, writing the
                // counter back to 0 and registering the timer anew.
                if (secondCondition)
                {
                    timerName = "startshotball";
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        // If the name is edited at this break, a different timer is removed and
                        // this ramp keeps running, so the counter keeps growing on later ticks.
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("70874da6-494b-4b13-90b2-3f37bdc9bdbf"), "name", timerName, typeof(string), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_70874da6_494b_4b13_90b2_3f37bdc9bdbf)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("70874da6-494b-4b13-90b2-3f37bdc9bdbf"));
                            timerName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("70874da6-494b-4b13-90b2-3f37bdc9bdbf"), "name");
                        }
                    }
                    CSUtility.Helper.LogicTimerManager.Instance.RemoveLogicTimer(timerName);
                }
                else
                {
                    // Otherwise, "time2" on mesh part 0, material 0 of the same actor receives the
                    // counter divided by 2000. The counter is read and divided once more under the
                    // same node ids as the test.
                    secondPartIndex = 0;
                    secondMaterialIndex = 0;
                    secondValueName = "time2";
                    secondKey = "startshotballtime1";
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a03e6ad6-6abc-464b-b0ba-01f83b9a950e"), "key", secondKey, typeof(string), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_a03e6ad6_6abc_464b_b0ba_01f83b9a950e)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("a03e6ad6-6abc-464b-b0ba-01f83b9a950e"));
                            secondKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a03e6ad6-6abc-464b-b0ba-01f83b9a950e"), "key");
                        }
                    }
                    secondTime = CSUtility.ParamManager.GetParam_Int32(secondKey);
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a03e6ad6-6abc-464b-b0ba-01f83b9a950e"), "返回值", (object)secondTime, typeof(int), false);
                    secondDividend = secondTime;
                    secondDivisor = 2000;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a43e3929-35aa-44d9-89ba-c27c4a4768b3"), "左参", (object)secondDividend, typeof(float), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a43e3929-35aa-44d9-89ba-c27c4a4768b3"), "右参", (object)secondDivisor, typeof(float), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_a43e3929_35aa_44d9_89ba_c27c4a4768b3)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("a43e3929-35aa-44d9-89ba-c27c4a4768b3"));
                            secondDividend = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a43e3929-35aa-44d9-89ba-c27c4a4768b3"), "左参");
                            secondDivisor = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a43e3929-35aa-44d9-89ba-c27c4a4768b3"), "右参");
                        }
                    }
                    secondRatio = secondDividend / secondDivisor;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a43e3929-35aa-44d9-89ba-c27c4a4768b3"), "结果", (object)secondRatio, typeof(float), false);
                    // Example values: tick 1 writes 0.0165; tick 30 writes 0.495 while "time1"
                    // reaches 0.99; tick 60 writes 0.99.
                    secondValue = (float)secondRatio;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4382445e-5235-4e30-ad18-34890f71dd74"), "meshPartIndex", (object)secondPartIndex, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4382445e-5235-4e30-ad18-34890f71dd74"), "materialIndex", (object)secondMaterialIndex, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4382445e-5235-4e30-ad18-34890f71dd74"), "valueName", secondValueName, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4382445e-5235-4e30-ad18-34890f71dd74"), "value", (object)secondValue, typeof(float), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_4382445e_5235_4e30_ad18_34890f71dd74)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("4382445e-5235-4e30-ad18-34890f71dd74"));
                            secondPartIndex = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4382445e-5235-4e30-ad18-34890f71dd74"), "meshPartIndex");
                            secondMaterialIndex = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4382445e-5235-4e30-ad18-34890f71dd74"), "materialIndex");
                            secondValueName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4382445e-5235-4e30-ad18-34890f71dd74"), "valueName");
                            secondValue = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4382445e-5235-4e30-ad18-34890f71dd74"), "value");
                        }
                    }
                    ((CCore.World.MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(CSUtility.Support.IHelper.GuidTryParse("77678f66-8b7b-43d7-8968-a85e9f3ad51a"))).SetMaterialFloatValue(secondPartIndex, secondMaterialIndex, secondValueName, secondValue);
                }

                // True is returned after either branch of the second section. The value is handed
                // back through the FOnTimer lambda that Invoke built.
                return true;
            }
            catch (Exception exception)
            {
                // The log entry carries the class and method names plus the full exception text.
                // The second argument is true for every log call in this class.
                CCore.Log.FileLog.WriteLine("Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.Method_cb13fa3261_8988_4e7a_9fc8_c809add3bf87调用出错! " + exception.ToString(), true);
            }
            // Reached only after the catch has run, so false here means an exception was logged.
            return false;
        }

        /// <summary>
        /// Shot tick run by the "shotball" timer. The shared "times" count decides the branch.
        /// While the count is at most 10, the method plays an effect at one socket of the cannon
        /// actor, spawns a ball there, records it in "ballarray", aims it with a jittered direction
        /// at a speed of 13, and adds 1 to the count. Once the count is above 10, it ends the
        /// round: it writes 0 to "times" and "start", removes its own timer, removes every recorded
        /// ball and sets both material values to 0.
        /// </summary>
        private static bool Method_cbe7b2e237_bd45_435a_bd9e_414f93c7eb66(string name, CCore.World.Actor host, CCore.World.Actor target, CSUtility.Support.Fiber.EventContext context)
        {
            try
            {
                // Locals for both branches are declared together with defaults. Each branch
                // assigns the ones it uses before using them, so a default shows up only if the
                // debugger reads it back.
                int newTimes = 0;
                int addRight = 0;
                int addLeft = 0;
                string getTimesKey = "";
                int currentTimes = 0;
                int addResult = 0;
                string setTimesKey = "";
                SlimDX.Vector3 velocity = default(SlimDX.Vector3);
                float speed = 0f;
                SlimDX.Vector3 unitDirection = default(SlimDX.Vector3);
                SlimDX.Vector3 direction = default(SlimDX.Vector3);
                SlimDX.Vector3 muzzleOrigin = default(SlimDX.Vector3);
                string muzzleSocket = "";
                SlimDX.Vector3 muzzlePos = default(SlimDX.Vector3);
                SlimDX.Vector3 targetPos = default(SlimDX.Vector3);
                SlimDX.Vector3 offset = default(SlimDX.Vector3);
                float maxZ = 0f;
                float minZ = 0f;
                float maxY = 0f;
                float minY = 0f;
                float maxX = 0f;
                float minX = 0f;
                SlimDX.Vector3 randomOffset = default(SlimDX.Vector3);
                SlimDX.Vector3 launchPos = default(SlimDX.Vector3);
                SlimDX.Vector3 offsetPos = default(SlimDX.Vector3);
                SlimDX.Vector3 difference = default(SlimDX.Vector3);
                SlimDX.Vector3 normalized = default(SlimDX.Vector3);
                SlimDX.Vector3 scaledVelocity = default(SlimDX.Vector3);
                string ballName = "";
                object ballValue = null;
                SlimDX.Vector3 ballScale = default(SlimDX.Vector3);
                SlimDX.Vector3 ballPos = default(SlimDX.Vector3);
                System.Guid ballTemplateId = default(System.Guid);
                CCore.World.MeshActor ballActor = null;
                string addArrayKey = "";
                SlimDX.Vector3 effectPos = default(SlimDX.Vector3);
                string cannonSocket = "";
                SlimDX.Vector3 cannonPos = default(SlimDX.Vector3);
                System.Guid cannonEffectId = default(System.Guid);
                CCore.World.EffectActor cannonEffect = null;
                float secondValue = 0f;
                string secondValueName = "";
                int secondMaterialIndex = 0;
                int secondPartIndex = 0;
                float firstValue = 0f;
                string firstValueName = "";
                int firstMaterialIndex = 0;
                int firstPartIndex = 0;
                string clearArrayKey = "";
                CCore.World.Actor ball = null;
                bool removed = false;
                string ballArrayKey = "";
                object[] balls = null;
                string shotTimerName = "";
                int startValue = 0;
                string startKey = "";
                int resetTimesValue = 0;
                string resetTimesKey = "";
                string timesKey = "";
                int times = 0;
                // The count is read first because it alone decides between firing and resetting.
                timesKey = "times";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // An edited key here changes only which count decides the branch. The reset
                    // and increment steps below still use their own "times" keys.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a9c43059-14e7-46ee-aed9-904cffb2a91b"), "key", timesKey, typeof(string), true);
                    if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_a9c43059_14e7_46ee_aed9_904cffb2a91b)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("a9c43059-14e7-46ee-aed9-904cffb2a91b"));
                        timesKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a9c43059-14e7-46ee-aed9-904cffb2a91b"), "key");
                    }
                }
                // Reads the number of balls fired so far this round. Invoke does not touch this
                // key, so the count returns to 0 only through the reset branch below.
                times = CSUtility.ParamManager.GetParam_Int32(timesKey);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a9c43059-14e7-46ee-aed9-904cffb2a91b"), "返回值", (object)times, typeof(int), false);
                // The test is strictly greater than 10. Starting from 0, the ticks with counts 0
                // through 10 each fire one ball, eleven in all, leaving 11 stored; the twelfth
                // tick sees 11 and resets.
                bool timesOver = times > 10;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("db071cc3-a322-45a9-97fc-608f01283979"), "左参", (object)times, typeof(int), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("db071cc3-a322-45a9-97fc-608f01283979"), "右参", (object)10, typeof(int), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("db071cc3-a322-45a9-97fc-608f01283979"), "输出", (object)timesOver, typeof(bool), false);
                }
                bool resetCondition = timesOver;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Forcing this condition true at a break resets the round early, even if fewer
                    // than eleven shots have been fired.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("6d68a13c-7cf4-46c3-8f30-e3444336c98f"), "Condition_0", (object)resetCondition, typeof(bool), true);
                    if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_6d68a13c_7cf4_46c3_8f30_e3444336c98f)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("6d68a13c-7cf4-46c3-8f30-e3444336c98f"));
                        resetCondition = (bool)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("6d68a13c-7cf4-46c3-8f30-e3444336c98f"), "Condition_0");
                    }
                }
                // The reset branch returns on its own and never fires a ball, so the tick that
                // resets is not also a shot.
                if (resetCondition)
                {
                    // The count goes back to 0 so that a later round again allows eleven shots.
                    resetTimesKey = "times";
                    resetTimesValue = 0;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ae2a5e96-47c8-4722-9892-e62a00d9f2e6"), "key", resetTimesKey, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ae2a5e96-47c8-4722-9892-e62a00d9f2e6"), "value", (object)resetTimesValue, typeof(int), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_ae2a5e96_47c8_4722_9892_e62a00d9f2e6)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("ae2a5e96-47c8-4722-9892-e62a00d9f2e6"));
                            resetTimesKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("ae2a5e96-47c8-4722-9892-e62a00d9f2e6"), "key");
                            resetTimesValue = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("ae2a5e96-47c8-4722-9892-e62a00d9f2e6"), "value");
                        }
                    }
                    CSUtility.ParamManager.SetParam_Int32(resetTimesKey, resetTimesValue);
                    // "start" goes back to 0, the value Invoke requires before it begins a round,
                    // so the next qualifying contact can start one.
                    startKey = "start";
                    startValue = 0;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a5f4f43e-36ae-4aec-95f4-489fc1104282"), "key", startKey, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a5f4f43e-36ae-4aec-95f4-489fc1104282"), "value", (object)startValue, typeof(int), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_a5f4f43e_36ae_4aec_95f4_489fc1104282)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("a5f4f43e-36ae-4aec-95f4-489fc1104282"));
                            startKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a5f4f43e-36ae-4aec-95f4-489fc1104282"), "key");
                            startValue = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a5f4f43e-36ae-4aec-95f4-489fc1104282"), "value");
                        }
                    }
                    CSUtility.ParamManager.SetParam_Int32(startKey, startValue);
                    // Removes the timer currently running this method, by the name Invoke
                    // registered it under. The ramp timer is not removed here; it stops itself
                    // once its counter passes 2000.
                    shotTimerName = "shotball";
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        // If the name is edited at this break, the shot timer survives while
                        // "times" is already 0, so the following ticks start firing again.
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c974d8fe-f233-43ce-82c8-da37510ab7a7"), "name", shotTimerName, typeof(string), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_c974d8fe_f233_43ce_82c8_da37510ab7a7)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("c974d8fe-f233-43ce-82c8-da37510ab7a7"));
                            shotTimerName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c974d8fe-f233-43ce-82c8-da37510ab7a7"), "name");
                        }
                    }
                    CSUtility.Helper.LogicTimerManager.Instance.RemoveLogicTimer(shotTimerName);
                    // The array holds every ball added by the fire branch since the last clear.
                    ballArrayKey = "ballarray";
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("72f7a778-3891-43d8-adea-9fc8e6a13354"), "key", ballArrayKey, typeof(string), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_72f7a778_3891_43d8_adea_9fc8e6a13354)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("72f7a778-3891-43d8-adea-9fc8e6a13354"));
                            ballArrayKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("72f7a778-3891-43d8-adea-9fc8e6a13354"), "key");
                        }
                    }
                    // If ParamManager returns null, the method returns false at once. By then
                    // "times" and "start" are already 0 and the shot timer is gone, but the
                    // material values have not been reset and nothing is cleared.
                    balls = CSUtility.ParamManager.GetParam_Array(ballArrayKey);
                    if (balls == null)
                        return false;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("72f7a778-3891-43d8-adea-9fc8e6a13354"), "返回值", (object)balls, typeof(object[]), false);
                    // The loop node only offers a pause; nothing is gathered or reloaded at it.
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak && Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_2cdb795c_67f2_499d_80e7_f3132a39744d)
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("2cdb795c-67f2-499d-80e7-f3132a39744d"));
                    // Each element is cast to Actor. An element of another type throws
                    // InvalidCastException and the catch logs it. The balls after it, the array
                    // clear and the material resets are then skipped.
                    foreach (object each in balls)
                    {
                        ball = (CCore.World.Actor)each;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            // Each element can be swapped for another actor at this break before
                            // it is removed.
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c0de5d8a-f97c-4db9-ab56-203a854b0c44"), "actor", ball, typeof(CCore.World.Actor), true);
                            if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_c0de5d8a_f97c_4db9_ab56_203a854b0c44)
                            {
                                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("c0de5d8a-f97c-4db9-ab56-203a854b0c44"));
                                ball = (CCore.World.Actor)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c0de5d8a-f97c-4db9-ab56-203a854b0c44"), "actor");
                            }
                        }
                        // The removal result is reported to the debugger only. A false result
                        // neither stops the loop nor changes the return value.
                        removed = CCore.World.World_EventContext.RemoveActor(ball);
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c0de5d8a-f97c-4db9-ab56-203a854b0c44"), "返回值", (object)removed, typeof(bool), false);
                    }
                    clearArrayKey = "ballarray";
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("08296b5d-aa53-4e10-b26e-3f503ad810d9"), "key", clearArrayKey, typeof(string), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_08296b5d_aa53_4e10_b26e_3f503ad810d9)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("08296b5d-aa53-4e10-b26e-3f503ad810d9"));
                            clearArrayKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("08296b5d-aa53-4e10-b26e-3f503ad810d9"), "key");
                        }
                    }
                    // Clearing after the loop leaves the array empty for the next round. If the
                    // loop throws first, the array keeps its entries.
                    CSUtility.ParamManager.ClearParam_Array(clearArrayKey);
                    // "time1" on mesh part 0, material 0 is set to 0, undoing the ramp before the
                    // next round.
                    firstPartIndex = 0;
                    firstMaterialIndex = 0;
                    firstValueName = "time1";
                    firstValue = 0;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("f57e69fb-a142-4b17-a01b-c8af8bce2bec"), "meshPartIndex", (object)firstPartIndex, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("f57e69fb-a142-4b17-a01b-c8af8bce2bec"), "materialIndex", (object)firstMaterialIndex, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("f57e69fb-a142-4b17-a01b-c8af8bce2bec"), "valueName", firstValueName, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("f57e69fb-a142-4b17-a01b-c8af8bce2bec"), "value", (object)firstValue, typeof(float), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_f57e69fb_a142_4b17_a01b_c8af8bce2bec)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("f57e69fb-a142-4b17-a01b-c8af8bce2bec"));
                            firstPartIndex = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("f57e69fb-a142-4b17-a01b-c8af8bce2bec"), "meshPartIndex");
                            firstMaterialIndex = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("f57e69fb-a142-4b17-a01b-c8af8bce2bec"), "materialIndex");
                            firstValueName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("f57e69fb-a142-4b17-a01b-c8af8bce2bec"), "valueName");
                            firstValue = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("f57e69fb-a142-4b17-a01b-c8af8bce2bec"), "value");
                        }
                    }
                    ((CCore.World.MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(CSUtility.Support.IHelper.GuidTryParse("77678f66-8b7b-43d7-8968-a85e9f3ad51a"))).SetMaterialFloatValue(firstPartIndex, firstMaterialIndex, firstValueName, firstValue);
                    // "time2" is zeroed the same way. Both writes go to the actor found by the
                    // same fixed id as in the ramp method, so a missing actor throws here after
                    // the balls have already been removed.
                    secondPartIndex = 0;
                    secondMaterialIndex = 0;
                    secondValueName = "time2";
                    secondValue = 0;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b1612a00-7e9d-483c-96d1-f72800fd0e77"), "meshPartIndex", (object)secondPartIndex, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b1612a00-7e9d-483c-96d1-f72800fd0e77"), "materialIndex", (object)secondMaterialIndex, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b1612a00-7e9d-483c-96d1-f72800fd0e77"), "valueName", secondValueName, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b1612a00-7e9d-483c-96d1-f72800fd0e77"), "value", (object)secondValue, typeof(float), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_b1612a00_7e9d_483c_96d1_f72800fd0e77)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("b1612a00-7e9d-483c-96d1-f72800fd0e77"));
                            secondPartIndex = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("b1612a00-7e9d-483c-96d1-f72800fd0e77"), "meshPartIndex");
                            secondMaterialIndex = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("b1612a00-7e9d-483c-96d1-f72800fd0e77"), "materialIndex");
                            secondValueName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("b1612a00-7e9d-483c-96d1-f72800fd0e77"), "valueName");
                            secondValue = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("b1612a00-7e9d-483c-96d1-f72800fd0e77"), "value");
                        }
                    }
                    ((CCore.World.MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(CSUtility.Support.IHelper.GuidTryParse("77678f66-8b7b-43d7-8968-a85e9f3ad51a"))).SetMaterialFloatValue(secondPartIndex, secondMaterialIndex, secondValueName, secondValue);
                    // Ends the reset tick with true.
                    return true;
                }
                else
                {
                    // Fire branch: the effect is played at the "hp_cannon" socket position before
                    // the ball is created.
                    cannonSocket = "hp_cannon";
                    cannonEffectId = new System.Guid("326a6320-7c3a-439a-a2fe-f658db32cb3d");
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("1800a995-9fe4-4764-ae77-f5d1ac4bb023"), "name", cannonSocket, typeof(string), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_1800a995_9fe4_4764_ae77_f5d1ac4bb023)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("1800a995-9fe4-4764-ae77-f5d1ac4bb023"));
                            cannonSocket = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("1800a995-9fe4-4764-ae77-f5d1ac4bb023"), "name");
                        }
                    }
                    // The cannon actor is looked up by a fixed id on every shot. A missing actor
                    // throws NullReferenceException, and the catch ends the tick before anything
                    // is spawned or counted.
                    cannonPos = ((CCore.World.MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(CSUtility.Support.IHelper.GuidTryParse("f9f8de6b-6f06-436e-9dce-7e2a724133ed"))).GetSocketPosInWorld(cannonSocket);
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("1800a995-9fe4-4764-ae77-f5d1ac4bb023"), "返回值", (object)cannonPos, typeof(SlimDX.Vector3), false);
                    // The same socket position serves as the effect position, the ball spawn point
                    // and the centre of the aim jitter.
                    effectPos = cannonPos;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        // The effect id and position can be changed here without moving the ball
                        // spawn, which keeps using the socket position.
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("43d309fd-2295-4531-a63e-f1272d94c352"), "effectId", cannonEffectId, typeof(System.Guid), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("43d309fd-2295-4531-a63e-f1272d94c352"), "position", effectPos, typeof(SlimDX.Vector3), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_43d309fd_2295_4531_a63e_f1272d94c352)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("43d309fd-2295-4531-a63e-f1272d94c352"));
                            cannonEffectId = (System.Guid)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("43d309fd-2295-4531-a63e-f1272d94c352"), "effectId");
                            effectPos = (SlimDX.Vector3)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("43d309fd-2295-4531-a63e-f1272d94c352"), "position");
                        }
                    }
                    // If PlayEffect returns null, the method returns false without creating a ball
                    // or incrementing "times". The next shot tick therefore tries again with the
                    // same count.
                    cannonEffect = CCore.World.World_EventContext.PlayEffect(cannonEffectId, effectPos);
                    if (cannonEffect == null)
                        return false;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("43d309fd-2295-4531-a63e-f1272d94c352"), "返回值", (object)cannonEffect, typeof(CCore.World.EffectActor), false);
                    // The ball is created at the cannon socket from a fixed mesh template id, with
                    // a scale of 0.2 on all three axes.
                    addArrayKey = "ballarray";
                    ballTemplateId = new System.Guid("ef6000a0-21b1-492a-ae38-44905e540637");
                    ballPos = cannonPos;
                    ballScale = new SlimDX.Vector3((float)0.2, (float)0.2, (float)0.2);
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        // Editing the scale or position here affects only this ball; the aim
                        // calculation still starts from the socket position.
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("79025a4d-1c80-4e34-95d7-8b35fe6a6862"), "meshTemplateId", ballTemplateId, typeof(System.Guid), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("79025a4d-1c80-4e34-95d7-8b35fe6a6862"), "pos", ballPos, typeof(SlimDX.Vector3), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("79025a4d-1c80-4e34-95d7-8b35fe6a6862"), "scale", ballScale, typeof(SlimDX.Vector3), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_79025a4d_1c80_4e34_95d7_8b35fe6a6862)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("79025a4d-1c80-4e34-95d7-8b35fe6a6862"));
                            ballTemplateId = (System.Guid)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("79025a4d-1c80-4e34-95d7-8b35fe6a6862"), "meshTemplateId");
                            ballPos = (SlimDX.Vector3)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("79025a4d-1c80-4e34-95d7-8b35fe6a6862"), "pos");
                            ballScale = (SlimDX.Vector3)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("79025a4d-1c80-4e34-95d7-8b35fe6a6862"), "scale");
                        }
                    }
                    // A null result returns false after the effect has already played. No ball is
                    // recorded and the count stays the same.
                    ballActor = CCore.World.World_EventContext.CreateMeshActor(ballTemplateId, ballPos, ballScale);
                    if (ballActor == null)
                        return false;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("79025a4d-1c80-4e34-95d7-8b35fe6a6862"), "返回值", (object)ballActor, typeof(CCore.World.MeshActor), false);
                    // The ball is stored as a plain object so it fits the array parameter. The
                    // reset branch later casts each stored element back to Actor.
                    ballValue = ballActor;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        // The value stored in the array can be replaced here. The reset branch
                        // casts whatever is stored to Actor, so a non-actor value would make that
                        // later loop throw.
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("94b7b98d-8557-481d-93f9-31694714509d"), "key", addArrayKey, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("94b7b98d-8557-481d-93f9-31694714509d"), "value", ballValue, typeof(object), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_94b7b98d_8557_481d_93f9_31694714509d)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("94b7b98d-8557-481d-93f9-31694714509d"));
                            addArrayKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("94b7b98d-8557-481d-93f9-31694714509d"), "key");
                            ballValue = CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("94b7b98d-8557-481d-93f9-31694714509d"), "value");
                        }
                    }
                    // The ball is recorded before it is named or given a velocity. If a later step
                    // throws, the ball is still removed at the next reset.
                    CSUtility.ParamManager.AddParam_Array(addArrayKey, ballValue);
                    // Every fired ball gets the same name, which is set through the ActorBase view
                    // of the new actor.
                    ballName = "basketball";
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("985380b9-181e-4ed9-80ea-a9cbebba6999"), "输入", ballName, typeof(string), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_985380b9_181e_4ed9_80ea_a9cbebba6999)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("985380b9-181e-4ed9-80ea-a9cbebba6999"));
                            ballName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("985380b9-181e-4ed9-80ea-a9cbebba6999"), "输入");
                        }
                    }
                    ((CSUtility.Component.ActorBase)ballActor).ActorName = ballName;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("985380b9-181e-4ed9-80ea-a9cbebba6999"), "输出", ((CSUtility.Component.ActorBase)ballActor).ActorName, typeof(string), false);
                    // The jitter box is centred on the cannon socket: plus or minus 0.15 on X, 0.2
                    // on Y and 0.15 on Z.
                    launchPos = cannonPos;
                    minX = (float)-0.15;
                    maxX = (float)0.15;
                    minY = (float)-0.2;
                    maxY = (float)0.2;
                    minZ = (float)-0.15;
                    maxZ = (float)0.15;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        // Setting a min above its max at a break passes the pair to the random
                        // helper unchanged; nothing here orders them.
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4f14887e-76e9-47f3-b0f6-29cabb88059e"), "minX", (object)minX, typeof(float), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4f14887e-76e9-47f3-b0f6-29cabb88059e"), "maxX", (object)maxX, typeof(float), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4f14887e-76e9-47f3-b0f6-29cabb88059e"), "minY", (object)minY, typeof(float), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4f14887e-76e9-47f3-b0f6-29cabb88059e"), "maxY", (object)maxY, typeof(float), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4f14887e-76e9-47f3-b0f6-29cabb88059e"), "minZ", (object)minZ, typeof(float), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4f14887e-76e9-47f3-b0f6-29cabb88059e"), "maxZ", (object)maxZ, typeof(float), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_4f14887e_76e9_47f3_b0f6_29cabb88059e)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("4f14887e-76e9-47f3-b0f6-29cabb88059e"));
                            minX = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4f14887e-76e9-47f3-b0f6-29cabb88059e"), "minX");
                            maxX = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4f14887e-76e9-47f3-b0f6-29cabb88059e"), "maxX");
                            minY = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4f14887e-76e9-47f3-b0f6-29cabb88059e"), "minY");
                            maxY = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4f14887e-76e9-47f3-b0f6-29cabb88059e"), "maxY");
                            minZ = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4f14887e-76e9-47f3-b0f6-29cabb88059e"), "minZ");
                            maxZ = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4f14887e-76e9-47f3-b0f6-29cabb88059e"), "maxZ");
                        }
                    }
                    // The helper receives the bounds as a min and max per axis and returns the
                    // offset vector used below.
                    randomOffset = CSUtility.Support.Math.Random(minX, maxX, minY, maxY, minZ, maxZ);
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4f14887e-76e9-47f3-b0f6-29cabb88059e"), "返回值", (object)randomOffset, typeof(SlimDX.Vector3), false);
                    offset = randomOffset;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2d7b6b47-914a-4c83-ae22-c17dc4c6fe3a"), "左参", (object)launchPos, typeof(SlimDX.Vector3), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2d7b6b47-914a-4c83-ae22-c17dc4c6fe3a"), "右参", (object)offset, typeof(SlimDX.Vector3), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_2d7b6b47_914a_4c83_ae22_c17dc4c6fe3a)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("2d7b6b47-914a-4c83-ae22-c17dc4c6fe3a"));
                            launchPos = (SlimDX.Vector3)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("2d7b6b47-914a-4c83-ae22-c17dc4c6fe3a"), "左参");
                            offset = (SlimDX.Vector3)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("2d7b6b47-914a-4c83-ae22-c17dc4c6fe3a"), "右参");
                        }
                    }
                    // Adds the offset to the socket position. Example: a socket at (1, 2, 3) and
                    // an offset of (0.1, -0.05, 0.12) give a target point of (1.1, 1.95, 3.12).
                    offsetPos = launchPos + offset;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2d7b6b47-914a-4c83-ae22-c17dc4c6fe3a"), "结果", (object)offsetPos, typeof(SlimDX.Vector3), false);
                    targetPos = offsetPos;
                    // A second socket on the same cannon actor supplies the point the shot is
                    // aimed from. The ball itself spawns at the first socket.
                    muzzleSocket = "hp_cannon002";
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a71d8b86-82f8-4112-818c-9cffa0a3905b"), "name", muzzleSocket, typeof(string), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_a71d8b86_82f8_4112_818c_9cffa0a3905b)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("a71d8b86-82f8-4112-818c-9cffa0a3905b"));
                            muzzleSocket = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a71d8b86-82f8-4112-818c-9cffa0a3905b"), "name");
                        }
                    }
                    muzzlePos = ((CCore.World.MeshActor)CCore.Engine.Instance.Client.MainWorld.FindActor(CSUtility.Support.IHelper.GuidTryParse("f9f8de6b-6f06-436e-9dce-7e2a724133ed"))).GetSocketPosInWorld(muzzleSocket);
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a71d8b86-82f8-4112-818c-9cffa0a3905b"), "返回值", (object)muzzlePos, typeof(SlimDX.Vector3), false);
                    muzzleOrigin = muzzlePos;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8dea610d-d189-4a22-81a6-d159f44ae9bd"), "左参", (object)targetPos, typeof(SlimDX.Vector3), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8dea610d-d189-4a22-81a6-d159f44ae9bd"), "右参", (object)muzzleOrigin, typeof(SlimDX.Vector3), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_8dea610d_d189_4a22_81a6_d159f44ae9bd)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("8dea610d-d189-4a22-81a6-d159f44ae9bd"));
                            targetPos = (SlimDX.Vector3)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("8dea610d-d189-4a22-81a6-d159f44ae9bd"), "左参");
                            muzzleOrigin = (SlimDX.Vector3)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("8dea610d-d189-4a22-81a6-d159f44ae9bd"), "右参");
                        }
                    }
                    // The direction runs from the muzzle socket toward the jittered target.
                    // Example: a muzzle at (1, 2, 2) and a target of (1.1, 1.95, 3.12) give (0.1,
                    // -0.05, 1.12).
                    difference = targetPos - muzzleOrigin;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8dea610d-d189-4a22-81a6-d159f44ae9bd"), "结果", (object)difference, typeof(SlimDX.Vector3), false);
                    direction = difference;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fe80c36f-d69e-4b9b-b878-682eda3516c7"), "value", (object)direction, typeof(SlimDX.Vector3), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_fe80c36f_d69e_4b9b_b878_682eda3516c7)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("fe80c36f-d69e-4b9b-b878-682eda3516c7"));
                            direction = (SlimDX.Vector3)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("fe80c36f-d69e-4b9b-b878-682eda3516c7"), "value");
                        }
                    }
                    // The helper's result is scaled below, not the raw difference. When the helper
                    // returns unit length, the launch speed therefore does not depend on the
                    // distance between the two sockets.
                    normalized = CSUtility.Support.Math.Normalize(direction);
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fe80c36f-d69e-4b9b-b878-682eda3516c7"), "返回值", (object)normalized, typeof(SlimDX.Vector3), false);
                    unitDirection = normalized;
                    // Speed 13 multiplies the unit direction. Continuing the example, (0.1, -0.05,
                    // 1.12) has a length of about 1.1256. That gives a unit vector near (0.0888,
                    // -0.0444, 0.9950) and a velocity near (1.155, -0.578, 12.935).
                    speed = (float)13;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        // Editing the speed here changes only this shot, because the constant 13
                        // is assigned again on every tick.
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("5d61b4bb-85c5-455d-91d1-08577c09369d"), "左参", (object)unitDirection, typeof(SlimDX.Vector3), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("5d61b4bb-85c5-455d-91d1-08577c09369d"), "右参", (object)speed, typeof(float), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_5d61b4bb_85c5_455d_91d1_08577c09369d)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("5d61b4bb-85c5-455d-91d1-08577c09369d"));
                            unitDirection = (SlimDX.Vector3)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("5d61b4bb-85c5-455d-91d1-08577c09369d"), "左参");
                            speed = (float)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("5d61b4bb-85c5-455d-91d1-08577c09369d"), "右参");
                        }
                    }
                    scaledVelocity = unitDirection * speed;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("5d61b4bb-85c5-455d-91d1-08577c09369d"), "结果", (object)scaledVelocity, typeof(SlimDX.Vector3), false);
                    velocity = scaledVelocity;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        // The final velocity can be replaced outright at this break, bypassing the
                        // aim calculation.
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("67705f13-9015-4b30-985a-eff81d248d2f"), "linVel", (object)velocity, typeof(SlimDX.Vector3), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_67705f13_9015_4b30_985a_eff81d248d2f)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("67705f13-9015-4b30-985a-eff81d248d2f"));
                            velocity = (SlimDX.Vector3)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("67705f13-9015-4b30-985a-eff81d248d2f"), "linVel");
                        }
                    }
                    // Sets the ball's linear velocity once at launch. After this, the method does
                    // not touch the ball until the reset branch removes it.
                    ballActor.SetLinearVelocity(velocity);
                    // The count is read again rather than reusing the value read at the top, so a
                    // debugger edit of the stored value during this tick is respected.
                    setTimesKey = "times";
                    getTimesKey = "times";
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7d737eb7-5cbd-43f7-af86-692a9750cb0a"), "key", getTimesKey, typeof(string), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_7d737eb7_5cbd_43f7_af86_692a9750cb0a)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("7d737eb7-5cbd-43f7-af86-692a9750cb0a"));
                            getTimesKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7d737eb7-5cbd-43f7-af86-692a9750cb0a"), "key");
                        }
                    }
                    currentTimes = CSUtility.ParamManager.GetParam_Int32(getTimesKey);
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7d737eb7-5cbd-43f7-af86-692a9750cb0a"), "返回值", (object)currentTimes, typeof(int), false);
                    addLeft = currentTimes;
                    addRight = 1;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        // The increment of 1 is exposed here. Setting it to 0 at a break fires a
                        // ball without moving the count toward the reset.
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("bcd4a47b-951e-4496-82a6-54b999ea55c7"), "左参", (object)addLeft, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("bcd4a47b-951e-4496-82a6-54b999ea55c7"), "右参", (object)addRight, typeof(int), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_bcd4a47b_951e_4496_82a6_54b999ea55c7)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("bcd4a47b-951e-4496-82a6-54b999ea55c7"));
                            addLeft = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("bcd4a47b-951e-4496-82a6-54b999ea55c7"), "左参");
                            addRight = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("bcd4a47b-951e-4496-82a6-54b999ea55c7"), "右参");
                        }
                    }
                    // Adds 1 to the count. For example, 10 becomes 11, which makes the next tick
                    // take the reset branch.
                    addResult = addLeft + addRight;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("bcd4a47b-951e-4496-82a6-54b999ea55c7"), "结果", (object)addResult, typeof(int), false);
                    newTimes = addResult;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("78d9f797-d35e-418d-a783-a71ce63ddb26"), "key", setTimesKey, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("78d9f797-d35e-418d-a783-a71ce63ddb26"), "value", (object)newTimes, typeof(int), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_78d9f797_d35e_418d_a783_a71ce63ddb26)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("78d9f797-d35e-418d-a783-a71ce63ddb26"));
                            setTimesKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("78d9f797-d35e-418d-a783-a71ce63ddb26"), "key");
                            newTimes = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("78d9f797-d35e-418d-a783-a71ce63ddb26"), "value");
                        }
                    }
                    // The count is stored only after the ball is launched. An earlier return or
                    // exception leaves it unchanged, so the next tick fires with the same count.
                    CSUtility.ParamManager.SetParam_Int32(setTimesKey, newTimes);
                    return true;
                }
            }
            catch (Exception exception)
            {
                // Logs the same way as the ramp method, naming this method.
                CCore.Log.FileLog.WriteLine("Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.Method_cbe7b2e237_bd45_435a_bd9e_414f93c7eb66调用出错! " + exception.ToString(), true);
            }
            return false;
        }

        /// <summary>
        /// Contact handler. It acts only when the host is named "vr_lightsaber" and "start" is 0.
        /// It then marks the round as started, zeroes the ramp counter and registers both timers.
        /// Exceptions are logged and end the handler.
        /// </summary>
        public static void Invoke(CCore.World.Actor host, CCore.World.Actor target, CSUtility.Support.Fiber.EventContext context)
        {
            // The whole handler runs in this try. Since there is no return value, a logged
            // exception is the only trace of a failure.
            try
            {
                // Locals are defaulted up front; each is set just before the step that uses it.
                SlimDX.Vector3 effectPos = default(SlimDX.Vector3);
                System.Guid effectId = default(System.Guid);
                CCore.World.EffectActor effect = null;
                long shotTimerInterval = 0;
                string shotTimerName = "";
                long ballTimerInterval = 0;
                string ballTimerName = "";
                int timeValue = 0;
                string timeKey = "";
                int setStartValue = 0;
                string setStartKey = "";
                string getStartKey = "";
                int startValue = 0;
                // The name is checked on the host, not the target. A null host, or one that is not
                // an ActorBase, throws and is logged by the catch, which ends the handler.
                bool isSaber = (((CSUtility.Component.ActorBase)host).ActorName == "vr_lightsaber");
                // The name comparison node only reports its operands and result and has no break
                // switch. The condition node after it is where the outcome can be overridden.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("1cc50031-c55b-4d4b-a034-adff715c6e5c"), "左参", (object)((CSUtility.Component.ActorBase)host).ActorName, typeof(string), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("1cc50031-c55b-4d4b-a034-adff715c6e5c"), "右参", (object)"vr_lightsaber", typeof(string), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("1cc50031-c55b-4d4b-a034-adff715c6e5c"), "输出", (object)isSaber, typeof(bool), false);
                }
                // Editing this condition at a break lets a contact from any host proceed, or
                // blocks a matching one.
                bool saberCondition = isSaber;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2658428f-86ef-4b56-8aed-cbb5fdc35884"), "Condition_0", (object)saberCondition, typeof(bool), true);
                    if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_2658428f_86ef_4b56_8aed_cbb5fdc35884)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("2658428f-86ef-4b56-8aed-cbb5fdc35884"));
                        saberCondition = (bool)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("2658428f-86ef-4b56-8aed-cbb5fdc35884"), "Condition_0");
                    }
                }
                if (saberCondition)
                {
                    // The start flag is read from ParamManager; the shot method's reset writes it
                    // back to 0.
                    getStartKey = "start";
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4f20c163-d9ef-4b8d-883e-64be304c17da"), "key", getStartKey, typeof(string), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_4f20c163_d9ef_4b8d_883e_64be304c17da)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("4f20c163-d9ef-4b8d-883e-64be304c17da"));
                            getStartKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4f20c163-d9ef-4b8d-883e-64be304c17da"), "key");
                        }
                    }
                    startValue = CSUtility.ParamManager.GetParam_Int32(getStartKey);
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4f20c163-d9ef-4b8d-883e-64be304c17da"), "返回值", (object)startValue, typeof(int), false);
                    // Example: once a round has begun, "start" is 1, so further contacts stop
                    // here. After the twelfth shot tick resets it to 0, the next contact starts a
                    // new round.
                    bool notStarted = startValue == 0;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b44eea77-3eb2-4348-9224-40c2b9fd0919"), "左参", (object)startValue, typeof(int), false);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b44eea77-3eb2-4348-9224-40c2b9fd0919"), "右参", (object)0, typeof(int), false);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b44eea77-3eb2-4348-9224-40c2b9fd0919"), "输出", (object)notStarted, typeof(bool), false);
                    }
                    bool startCondition = notStarted;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("80578bd2-288e-42a3-b996-39828a4eccbd"), "Condition_0", (object)startCondition, typeof(bool), true);
                        if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_80578bd2_288e_42a3_b996_39828a4eccbd)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("80578bd2-288e-42a3-b996-39828a4eccbd"));
                            startCondition = (bool)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("80578bd2-288e-42a3-b996-39828a4eccbd"), "Condition_0");
                        }
                    }
                    if (startCondition)
                    {
                        // "start" is set to 1 before the timers are added, so a contact that
                        // arrives while this round runs finds 1 and does nothing.
                        setStartKey = "start";
                        setStartValue = 1;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            // Writing 0 here at a break would let the next contact run this
                            // registration again with the same timer names, because the guard
                            // above would still pass.
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("26fd5883-a4fc-427f-b8b0-0a60cbc58784"), "key", setStartKey, typeof(string), true);
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("26fd5883-a4fc-427f-b8b0-0a60cbc58784"), "value", (object)setStartValue, typeof(int), true);
                            if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_26fd5883_a4fc_427f_b8b0_0a60cbc58784)
                            {
                                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("26fd5883-a4fc-427f-b8b0-0a60cbc58784"));
                                setStartKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("26fd5883-a4fc-427f-b8b0-0a60cbc58784"), "key");
                                setStartValue = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("26fd5883-a4fc-427f-b8b0-0a60cbc58784"), "value");
                            }
                        }
                        CSUtility.ParamManager.SetParam_Int32(setStartKey, setStartValue);
                        // Writing 0 before the ramp timer exists means the first ramp tick reads 0
                        // and stores 33, even if a previous round left the counter at 2013.
                        timeKey = "startshotballtime1";
                        timeValue = 0;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("0d5955c2-c4eb-412f-8086-38019e8f39ba"), "key", timeKey, typeof(string), true);
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("0d5955c2-c4eb-412f-8086-38019e8f39ba"), "value", (object)timeValue, typeof(int), true);
                            if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_0d5955c2_c4eb_412f_8086_38019e8f39ba)
                            {
                                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("0d5955c2-c4eb-412f-8086-38019e8f39ba"));
                                timeKey = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("0d5955c2-c4eb-412f-8086-38019e8f39ba"), "key");
                                timeValue = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("0d5955c2-c4eb-412f-8086-38019e8f39ba"), "value");
                            }
                        }
                        CSUtility.ParamManager.SetParam_Int32(timeKey, timeValue);
                        // The ramp method removes the timer by this name once its second ratio
                        // passes 1. This interval equals the step that method adds on each tick.
                        ballTimerName = "startshotball";
                        ballTimerInterval = 33;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            // An interval edited here is not fed back to the ramp method's step of
                            // 33, so the two can differ for the rest of the round.
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7f91564a-c611-4828-b941-7fbc1960aee0"), "name", ballTimerName, typeof(string), true);
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7f91564a-c611-4828-b941-7fbc1960aee0"), "interval", (object)ballTimerInterval, typeof(long), true);
                            if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_7f91564a_c611_4828_b941_7fbc1960aee0)
                            {
                                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("7f91564a-c611-4828-b941-7fbc1960aee0"));
                                ballTimerName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7f91564a-c611-4828-b941-7fbc1960aee0"), "name");
                                ballTimerInterval = (long)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7f91564a-c611-4828-b941-7fbc1960aee0"), "interval");
                            }
                        }
                        // The lambda ignores the timer's own context argument and passes Invoke's
                        // host, target and context instead. Every tick therefore sees the actors
                        // and context of the contact that started the round; only the timer name
                        // is taken from the callback.
                        CSUtility.Helper.LogicTimerManager.Instance.AddLogicTimer(ballTimerName, ballTimerInterval, new CSUtility.Helper.FOnTimer((__name, __context) =>
                        {
                            return Method_cb13fa3261_8988_4e7a_9fc8_c809add3bf87(__name, host, target, context);
                        }));
                        // The shot method removes the timer by this name in its reset branch. This
                        // interval sets the spacing between shots.
                        shotTimerName = "shotball";
                        shotTimerInterval = 3000;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            // Lengthening the interval here slows the shots without changing the
                            // eleven-shot limit.
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a5f34f1f-c277-48c0-a616-23d1a7f76bce"), "name", shotTimerName, typeof(string), true);
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a5f34f1f-c277-48c0-a616-23d1a7f76bce"), "interval", (object)shotTimerInterval, typeof(long), true);
                            if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_a5f34f1f_c277_48c0_a616_23d1a7f76bce)
                            {
                                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("a5f34f1f-c277-48c0-a616-23d1a7f76bce"));
                                shotTimerName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a5f34f1f-c277-48c0-a616-23d1a7f76bce"), "name");
                                shotTimerInterval = (long)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a5f34f1f-c277-48c0-a616-23d1a7f76bce"), "interval");
                            }
                        }
                        // Uses the same capture as above, so the shot method receives this
                        // contact's host, target and context on every tick.
                        CSUtility.Helper.LogicTimerManager.Instance.AddLogicTimer(shotTimerName, shotTimerInterval, new CSUtility.Helper.FOnTimer((__name, __context) =>
                        {
                            return Method_cbe7b2e237_bd45_435a_bd9e_414f93c7eb66(__name, host, target, context);
                        }));
                        // A fixed effect id is played at a fixed world position once per round
                        // start, after both timers are registered. A failure here does not undo
                        // the timers or the flag.
                        effectId = new System.Guid("7ae1bab7-dd70-484c-9c61-8164c1c32e95");
                        effectPos = new SlimDX.Vector3((float)78.23186, (float)0.67953, (float)74.11767);
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("36bbcf4a-c371-483b-a51a-a792caed47af"), "effectId", (object)effectId, typeof(System.Guid), true);
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("36bbcf4a-c371-483b-a51a-a792caed47af"), "position", (object)effectPos, typeof(SlimDX.Vector3), true);
                            if (Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.BreakEnable_36bbcf4a_c371_483b_a51a_a792caed47af)
                            {
                                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c95c4ba9-4b30-4a4d-805f-34c4a007d2eb"), CSUtility.Support.IHelper.GuidTryParse("36bbcf4a-c371-483b-a51a-a792caed47af"));
                                effectId = (System.Guid)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("36bbcf4a-c371-483b-a51a-a792caed47af"), "effectId");
                                effectPos = (SlimDX.Vector3)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("36bbcf4a-c371-483b-a51a-a792caed47af"), "position");
                            }
                        }
                        // A null effect returns early, but no step follows, so the outcome is the
                        // same as finishing normally. The timers and ParamManager writes above
                        // stay in place.
                        effect = CCore.World.World_EventContext.PlayEffect(effectId, effectPos);
                        if (effect == null)
                            return;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("36bbcf4a-c371-483b-a51a-a792caed47af"), "返回值", (object)effect, typeof(CCore.World.EffectActor), false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Steps already done are not rolled back. If a step between setting "start" to 1
                // and registering the shot timer throws, "start" stays 1, and later contacts stop
                // at the start check until something writes 0 to it.
                CCore.Log.FileLog.WriteLine("Class_c95c4ba9_4b30_4a4d_805f_34c4a007d2eb.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
