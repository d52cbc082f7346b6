/*
 * Handles a lobby button click by setting HallStage's MapInfoId to 3. When fiber debugging is on
 * and the context can break, it reports the value to RunnerManager before the assignment. It can
 * then pause and read back a value that may have been edited, and afterwards it reports the stored
 * value.
 */
namespace EventCallBack
{
    using CCore.MsgProc;
    using Client.Stage;
    using CSUtility;
    using CSUtility.Support;
    using CSUtility.Support.Fiber;
    using CSUtility.Support.Runner;
    using System;
    using UISystem;
    using static UISystem.Button;

    public class Class_f9e7e68b_f919_40eb_8a30_4a2aa97c71cc
    {
        /// <summary>
        /// Delegate wrapping Invoke so it can be registered as the click callback.
        /// </summary>
        public static FWinButtonClick EventCall = new FWinButtonClick(Invoke);
        /// <summary>
        /// Checked only when fiber debugging is on and the context can break; when true, the
        /// handler pauses before assigning.
        /// </summary>
        public static bool BreakEnable_21ac6d92_4c13_4ad4_8f08_514d956d5c16 = false;

        public static void Invoke(WinBase sender, BehaviorParameter beh, EventContext context)
        {
            int value = 0;
            try
            {
                value = 3;
                if (Program.EnableFiberDebug)
                {
                    if (context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("21ac6d92-4c13-4ad4-8f08-514d956d5c16"), "输入", value, typeof(int), true);
                        if (BreakEnable_21ac6d92_4c13_4ad4_8f08_514d956d5c16)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("f9e7e68b-f919-40eb-8a30-4a2aa97c71cc"), IHelper.GuidTryParse("21ac6d92-4c13-4ad4-8f08-514d956d5c16"));
                            // Reads back under the same GUID and label, so an edit made during the
                            // pause replaces 3; the cast expects a boxed int.
                            value = (int) RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("21ac6d92-4c13-4ad4-8f08-514d956d5c16"), "输入");
                        }
                    }
                }
                HallStage.Instance.MapInfoId = value;
                if (Program.EnableFiberDebug)
                {
                    if (context != null && context.CanBreak)
                    {
                        // Reports the stage's property rather than the local, so the output shows
                        // what HallStage actually holds after the assignment.
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("21ac6d92-4c13-4ad4-8f08-514d956d5c16"), "输出", HallStage.Instance.MapInfoId, typeof(int), false);
                    }
                }
            }
            catch (Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_f9e7e68b_f919_40eb_8a30_4a2aa97c71cc.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
