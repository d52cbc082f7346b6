/*
 * Sets the lobby stage's map info id to 1 whenever the button-click event fires, with optional
 * debugger hooks around the assignment. With fiber debugging on and a breakable context, it
 * records the value before assigning, may pause and take a replacement value, then records the
 * stored result; any exception is logged and ends the handler.
 */
using System;
using CSUtility;
using CSUtility.Support;
using CSUtility.Support.Fiber;
using CSUtility.Support.Runner;
using Client;
using Client.Stage;
using static UISystem.Button;
using UISystem;
using CCore;
using CCore.MsgProc;

namespace EventCallBack
{
    public class Class_9f071a5b_f106_4e31_b74c_26ba9826d5ce
    {
        public static FWinButtonClick EventCall = Invoke;

        /// <summary>
        /// Only when true does Invoke pause at this node's breakpoint; it starts false.
        /// </summary>
        public static bool BreakEnable_8d565453_3f9e_4795_8b7e_07e56ed67e80 = false;

        public static void Invoke(WinBase sender, BehaviorParameter beh, EventContext context)
        {
            int NodeReturn_8d565453_3f9e_4795_8b7e_07e56ed67e80 = 0;
            try
            {
                NodeReturn_8d565453_3f9e_4795_8b7e_07e56ed67e80 = 1;
                // Both checks guard every debugger call, so a null context just skips them.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8d565453-3f9e-4795-8b7e-07e56ed67e80"), "输入", NodeReturn_8d565453_3f9e_4795_8b7e_07e56ed67e80, typeof(int), true);
                    if(BreakEnable_8d565453_3f9e_4795_8b7e_07e56ed67e80)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("9f071a5b-f106-4e31-b74c-26ba9826d5ce"), IHelper.GuidTryParse("8d565453-3f9e-4795-8b7e-07e56ed67e80"));
                        // After Break returns, the value held under the same node id and label
                        // replaces 1. A non-int there throws, the catch logs it, and MapInfoId
                        // stays unchanged.
                        NodeReturn_8d565453_3f9e_4795_8b7e_07e56ed67e80 = (int)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("8d565453-3f9e-4795-8b7e-07e56ed67e80"),"输入");
                    }
                }
                // Without the debugger this is always 1.
                HallStage.Instance.MapInfoId = NodeReturn_8d565453_3f9e_4795_8b7e_07e56ed67e80;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Reads back the stored property, so this records the final value.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("8d565453-3f9e-4795-8b7e-07e56ed67e80"), "输出",HallStage.Instance.MapInfoId, typeof(int), false);
                }
            }    
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_9f071a5b_f106_4e31_b74c_26ba9826d5ce.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
