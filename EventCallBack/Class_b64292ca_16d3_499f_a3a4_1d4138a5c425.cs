/*
 * Forwards a window button's click to the login stage's start-game handler through the static
 * delegate EventCall, which is bound to Invoke. Invoke copies its three arguments into locals.
 * When fiber debugging is on and the context allows breaking, it hands those copies to the runner
 * manager under one node id. It may then pause and read the copies back, so OnStartGame gets
 * whatever values are current after the pause. The static flag BreakEnable gates only the pause,
 * not the gathering.
 */
using System;


using CSUtility;
using CSUtility.Support;
using CSUtility.Component;
using CSUtility.Event;

using CSUtility.Helper;
using CSUtility.Data;
using CSUtility.Performance;

using CCore;
using CCore.MsgProc;
using System;

namespace EventCallBack
{
    public class Class_b64292ca_16d3_499f_a3a4_1d4138a5c425
    {
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            // The locals start as null and take the arguments inside the try. The final call
            // always uses these copies, which the debugger may have replaced.
            CSUtility.Support.Fiber.EventContext __outp_context = null;
            CCore.MsgProc.BehaviorParameter __outp_beh = null;
            UISystem.WinBase __outp_sender = null;
            try
            {
            __outp_sender = sender;
            __outp_beh = beh;
            __outp_context = context;
            if (CSUtility.Program.EnableFiberDebug)
            {
                // A null context skips all debugger work, so the original arguments go through
                // unchanged.
                if (context != null&&context.CanBreak)
                {
                    // Each value is stored under the same node id plus a name, and the read-back
                    // below uses the same id and name. The BehaviorParameter is stored as "init",
                    // not "beh".
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context,CSUtility.Support.IHelper.GuidTryParse("a3793b3d-2d2c-4bcf-9bd8-6049f74bc9ca"),"sender",__outp_sender,typeof(UISystem.WinBase),true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context,CSUtility.Support.IHelper.GuidTryParse("a3793b3d-2d2c-4bcf-9bd8-6049f74bc9ca"),"init",__outp_beh,typeof(CCore.MsgProc.BehaviorParameter),true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context,CSUtility.Support.IHelper.GuidTryParse("a3793b3d-2d2c-4bcf-9bd8-6049f74bc9ca"),"context",__outp_context,typeof(CSUtility.Support.Fiber.EventContext),true);
                    if (BreakEnable_a3793b3d_2d2c_4bcf_9bd8_6049f74bc9ca)
                    {
                       // Break is given this class's id together with the node id used for the
                       // gathered values.
                       CSUtility.Support.Runner.RunnerManager.Instance.Break(context,CSUtility.Support.IHelper.GuidTryParse("b64292ca-16d3-499f-a3a4-1d4138a5c425"),CSUtility.Support.IHelper.GuidTryParse("a3793b3d-2d2c-4bcf-9bd8-6049f74bc9ca"));
                       // After Break returns, each value is fetched by the id and name it was
                       // stored under and cast back to its parameter type.
                       __outp_sender = (UISystem.WinBase)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a3793b3d-2d2c-4bcf-9bd8-6049f74bc9ca"),"sender");
                       __outp_beh = (CCore.MsgProc.BehaviorParameter)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a3793b3d-2d2c-4bcf-9bd8-6049f74bc9ca"),"init");
                       __outp_context = (CSUtility.Support.Fiber.EventContext)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a3793b3d-2d2c-4bcf-9bd8-6049f74bc9ca"),"context");
                    }
                }
            }
            // Gets either the original arguments or the ones replaced during the pause.
            Client.Stage.LoginStage.Instance.OnStartGame(__outp_sender,__outp_beh,__outp_context);
            }
            catch(Exception _exp)
            {
                CCore.Log.FileLog.WriteLine("Class_b64292ca_16d3_499f_a3a4_1d4138a5c425.Invoke调用出错! " + _exp.ToString(), true);
            }
        }
        /// <summary>
        /// Method-group conversion that binds Invoke once, when the type is initialized.
        /// </summary>
        public static UISystem.Button.FWinButtonClick EventCall = Invoke;
        /// <summary>
        /// Starts as false, so no pause happens until something sets it. Values are still gathered
        /// while it is false.
        /// </summary>
        public static bool BreakEnable_a3793b3d_2d2c_4bcf_9bd8_6049f74bc9ca = false;
    } // endof Class_b64292ca_16d3_499f_a3a4_1d4138a5c425
} // endof namespace EventCallBack
