/*
 * Handles the reply to a remote call. The static delegate EventCall points at Invoke, which
 * receives the reply package, a timeout flag and a fiber context that may be null. A timeout ends
 * the handler at once. Otherwise it reads a signed result code from the package and reads one more
 * byte only when that code equals 1. Between steps, when fiber debugging is on and the context
 * allows breaking, it records values with RunnerManager and may pause at nodes whose BreakEnable
 * flag is set. Any exception is caught, and the handler then returns quietly.
 */
using System;
using RPC;
using CSUtility;
using CSUtility.Support;
using CSUtility.Helper;
using CSUtility.Event;
using CSUtility.Data;
using CSUtility.Component;
using CSUtility.Support.Runner;

namespace EventCallBack
{
    public class Class_64c9daf7_edf8_43e9_99bc_c7d11242fa1f
    {
        /// <summary>
        /// Created once when the class is first used, so every reply routed through EventCall runs
        /// the same static Invoke.
        /// </summary>
        public static FFarCallFinished EventCall = new FFarCallFinished(Invoke);
        /// <summary>
        /// Each BreakEnable flag is shared static state tied to one node id. All start false, so no
        /// pause happens at a node until its flag is set to true.
        /// </summary>
        public static bool BreakEnable_7d0ecc7b_dca8_472d_b667_dfdd2af103c2 = false; //条件分支
        public static bool BreakEnable_e60ea65a_d7fa_4e11_ab80_fab11177b3be = false; //读取Response,SBtye类型参数0
        public static bool BreakEnable_00a8faaa_aa51_4b75_a9e1_8533a51b3d0b = false; //条件分支
        public static bool BreakEnable_43f560b4_0e12_4902_a9e8_cdf16221825a = false; //读取Response,Byte类型参数0
        /// <summary>
        /// The package ret is read only after the timeout check. When context is null, every debug
        /// step is skipped and the reply logic runs unchanged.
        /// </summary>
        public static void Invoke(PackageProxy ret,bool bTimeOut, CSUtility.Support.Fiber.EventContext context)
        {
            // Both locals start at zero. If the code is not 1, Byte_0 keeps 0 because the byte is
            // never read.
            Byte Byte_0 = (byte)0;
            SByte SByte_1 = (sbyte)0;
            //事件函数分割线
            try
            {
                //逻辑函数分割线
                //逻辑函数分割线
                bool bool_2 = bTimeOut;
                // Three checks must all pass before any debug call: the global switch, a non-null
                // context and context.CanBreak. The same nesting repeats before every step below.
                if(Program.EnableFiberDebug)
                {
                    if(context != null)
                    {
                        if(context.CanBreak)
                        {
                            // Records the timeout flag as the left operand, true as the right
                            // operand and the result as the output, all under one node id.
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("bd14a086-2314-4f9f-a3e3-38396be62688"), "左参", bTimeOut, typeof(bool), false);
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("bd14a086-2314-4f9f-a3e3-38396be62688"), "右参", true, typeof(bool), false);
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("bd14a086-2314-4f9f-a3e3-38396be62688"), "输出", bool_2, typeof(bool), false);
                        }
                    }
                }
                //逻辑函数分割线
                bool bool_1 = bool_2;
                if(Program.EnableFiberDebug)
                {
                    if(context != null)
                    {
                        if(context.CanBreak)
                        {
                            // Unlike the operand records, this call passes true as its last
                            // argument.
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("7d0ecc7b-dca8-472d-b667-dfdd2af103c2"),"Condition_0", bool_1, typeof(bool), true);
                            if(BreakEnable_7d0ecc7b_dca8_472d_b667_dfdd2af103c2)
                            {
                                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("64c9daf7-edf8-43e9-99bc-c7d11242fa1f"), IHelper.GuidTryParse("7d0ecc7b-dca8-472d-b667-dfdd2af103c2"));
                                // After the pause, the condition is taken back from the runner, so
                                // a value edited while stopped decides the branch. If that value
                                // does not unbox to bool, the exception is caught at the end and
                                // the reply is left unread.
                                bool_1 = (bool) CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("7d0ecc7b-dca8-472d-b667-dfdd2af103c2"),"Condition_0");
                            }
                        }
                    }
                }
                // With bTimeOut true, the method returns here and never touches ret.
                if ( bool_1 )
                {
                    //逻辑函数分割线
                    return; /*中断函数*/
                }
                //事件函数分割线
                //事件函数分割线
                //逻辑函数分割线
                if(Program.EnableFiberDebug)
                {
                    if(context != null)
                    {
                        if(context.CanBreak)
                        {
                            // This pause comes before the signed code is read, so the debugger
                            // stops with nothing taken from the package yet.
                            if(BreakEnable_e60ea65a_d7fa_4e11_ab80_fab11177b3be)
                            {
                                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("64c9daf7-edf8-43e9-99bc-c7d11242fa1f"), IHelper.GuidTryParse("e60ea65a-d7fa-4e11-ab80-fab11177b3be"));
                            }
                        }
                    }
                }
                //逻辑函数分割线
                SByte_1 = ret.ReadSBtye();
                //逻辑函数分割线
                if(Program.EnableFiberDebug)
                {
                    if(context != null)
                    {
                        if(context.CanBreak)
                        {
                            // Records the code just read under the read node's id.
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("e60ea65a-d7fa-4e11-ab80-fab11177b3be"), "返回值", SByte_1, typeof(SByte), false);
                        }
                    }
                }
                //逻辑函数分割线
                bool bool_4 = SByte_1 == (sbyte)1;
                // This records the comparison SByte_1 == 1. A code of 1 gives true, while 0, -1 or
                // any other value gives false, and the method ends after a single read.
                if(Program.EnableFiberDebug)
                {
                    if(context != null)
                    {
                        if(context.CanBreak)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("a464186c-b2c4-4693-a0bd-8efdac3041e9"), "左参", SByte_1, typeof(SByte), false);
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("a464186c-b2c4-4693-a0bd-8efdac3041e9"), "右参", (sbyte)1, typeof(SByte), false);
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("a464186c-b2c4-4693-a0bd-8efdac3041e9"), "输出", bool_4, typeof(bool), false);
                        }
                    }
                }
                //逻辑函数分割线
                bool bool_3 = bool_4;
                if(Program.EnableFiberDebug)
                {
                    if(context != null)
                    {
                        if(context.CanBreak)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("00a8faaa-aa51-4b75-a9e1-8533a51b3d0b"),"Condition_0", bool_3, typeof(bool), true);
                            if(BreakEnable_00a8faaa_aa51_4b75_a9e1_8533a51b3d0b)
                            {
                                CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("64c9daf7-edf8-43e9-99bc-c7d11242fa1f"), IHelper.GuidTryParse("00a8faaa-aa51-4b75-a9e1-8533a51b3d0b"));
                                // As at the first condition, a value edited during the pause
                                // replaces the comparison result.
                                bool_3 = (bool) CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("00a8faaa-aa51-4b75-a9e1-8533a51b3d0b"),"Condition_0");
                            }
                        }
                    }
                }
                // Only a code of 1 leads to the second read. In that case the byte is taken after
                // the signed code, never before it.
                if ( bool_3 )
                {
                    //逻辑函数分割线
                    if(Program.EnableFiberDebug)
                    {
                        if(context != null)
                        {
                            if(context.CanBreak)
                            {
                                if(BreakEnable_43f560b4_0e12_4902_a9e8_cdf16221825a)
                                {
                                    // Pauses before the byte is read, with the signed code already
                                    // consumed.
                                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("64c9daf7-edf8-43e9-99bc-c7d11242fa1f"), IHelper.GuidTryParse("43f560b4-0e12-4902-a9e8-cdf16221825a"));
                                }
                            }
                        }
                    }
                    //逻辑函数分割线
                    Byte_0 = ret.ReadByte();
                    //逻辑函数分割线
                    if(Program.EnableFiberDebug)
                    {
                        if(context != null)
                        {
                            if(context.CanBreak)
                            {
                                // Records the byte just read under its own read node id, separate
                                // from the code's record.
                                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("43f560b4-0e12-4902-a9e8-cdf16221825a"), "返回值", Byte_0, typeof(Byte), false);
                            }
                        }
                    }
                }
                //事件函数分割线
            }
            catch(Exception)
            {
                //事件函数分割线
            }
        }
    }
}
