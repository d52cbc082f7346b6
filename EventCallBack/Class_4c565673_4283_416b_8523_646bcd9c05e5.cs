/*
 * Sets the lobby's selected map id when a window button is clicked, with EventCall exposing Invoke
 * as the click delegate. Under fiber debugging with a breakable context, the value is gathered
 * before the assignment and the stored MapInfoId after it.
 */
using CCore.MsgProc;
using CSUtility.Support.Runner;
using CSUtility.Support;
using CSUtility;
using static UISystem.Button;
using UISystem;
using System;
using System.Xml.Serialization;
using CCore;
using Client.Stage;

namespace EventCallBack
{
    public class Class_4c565673_4283_416b_8523_646bcd9c05e5
    {
        public static FWinButtonClick EventCall = Invoke;
        /// <summary>
        /// When true and debugging applies, Invoke pauses before assigning the map id.
        /// </summary>
        public static bool BreakEnable_82c8f852_e95b_414e_8d4d_9f13f77f0c51 = false;
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            int inputValue = 0;
            try
            {
                inputValue = 0;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("82c8f852-e95b-414e-8d4d-9f13f77f0c51"), "输入", inputValue, typeof(System.Int32), true);
                    if (BreakEnable_82c8f852_e95b_414e_8d4d_9f13f77f0c51)
                    {
                        RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("4c565673-4283-416b-8523-646bcd9c05e5"), CSUtility.Support.IHelper.GuidTryParse("82c8f852-e95b-414e-8d4d-9f13f77f0c51"));
                        // After the break, the value is read back under the same id and label, so
                        // an edit made while paused replaces zero. A non-Int32 value makes the
                        // cast throw, which skips the assignment.
                        inputValue = (System.Int32)RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("82c8f852-e95b-414e-8d4d-9f13f77f0c51"), "输入");
                    }
                }
                Client.Stage.HallStage.Instance.MapInfoId = inputValue;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Reads MapInfoId back from HallStage rather than the local, so the recorded
                    // output is what the stage actually holds.
                    RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("82c8f852-e95b-414e-8d4d-9f13f77f0c51"), "输出", Client.Stage.HallStage.Instance.MapInfoId, typeof(System.Int32), false);
                }
            }
            catch(System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_4c565673_4283_416b_8523_646bcd9c05e5.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
