/*
 * Sets the hall stage's map id from a local value that starts at 5 when the button is clicked.
 * When fiber debugging is on and the context can break, it reports the value, may pause, then
 * reads back a possibly edited value before assigning it. Any exception is logged and ends the
 * handler.
 */
using System;
using System.Runtime.CompilerServices;

namespace EventCallBack
{
    public class Class_6cd8549c_b366_48e2_addd_65f3291d8559
    {
        static public UISystem.Button.FWinButtonClick EventCall = Invoke;
        /// <summary>
        /// When false, the value is still reported but never paused on or replaced.
        /// </summary>
        static public bool BreakEnable_dd18a3cf_60c6_41b7_bf6d_3e5fab41984d = false;
        static public void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            try
            {
                int 输入 = 5;
            // If the context is null or cannot break, all debug calls are skipped and 5 is
            // assigned unchanged.
            if ((CSUtility.Program.EnableFiberDebug && null != context) && context.CanBreak)
            {
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("dd18a3cf-60c6-41b7-bf6d-3e5fab41984d"), "输入", 输入, typeof(int), true);
if(BreakEnable_dd18a3cf_60c6_41b7_bf6d_3e5fab41984d){
    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("6cd8549c-b366-48e2-addd-65f3291d8559"), CSUtility.Support.IHelper.GuidTryParse("dd18a3cf-60c6-41b7-bf6d-3e5fab41984d"));
    // Reading back after the break lets an edit made during the pause replace 5.
    输入 = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("dd18a3cf-60c6-41b7-bf6d-3e5fab41984d"),"输入");
}
            }
                Client.Stage.HallStage.Instance.MapInfoId = 输入;
            if ((CSUtility.Program.EnableFiberDebug && null != context) && context.CanBreak)
            {
                // This reports the value read back from MapInfoId under "输出", passing false where
                // the input report passed true.
                CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("dd18a3cf-60c6-41b7-bf6d-3e5fab41984d"), "输出", Client.Stage.HallStage.Instance.MapInfoId, typeof(int), false);
}
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_6cd8549c_b366_48e2_addd_65f3291d8559.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
