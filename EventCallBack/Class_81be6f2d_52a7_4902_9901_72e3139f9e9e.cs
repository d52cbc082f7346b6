/*
 * Plays one named UI animation on a button click, passing the name through the fiber debugger
 * first when debugging is on. The static delegate holds Invoke, and the static flag decides
 * whether it pauses before playing.
 */
using System;
using CSUtility;
using CSUtility.Support;
using CSUtility.Data;
using CSUtility.Component;
using CSUtility.Event;
using EventCallBack;
using CSUtility.Map;
namespace EventCallBack
{
    public class Class_81be6f2d_52a7_4902_9901_72e3139f9e9e
    {
        public static UISystem.Button.FWinButtonClick EventCall = Invoke;
        /// <summary>
        /// Starts false, so Invoke reports the name but never pauses until this is set true.
        /// </summary>
        public static bool BreakEnable_447e1366_71d9_4a3b_a830_0003e82faa6b = false;
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            String animationName_0 = "";
            try
            {
                animationName_0 = "UIAnimation0";
                if (CSUtility.Program.EnableFiberDebug && context != null)
            	{
            		if(context.CanBreak)
            		{
                		// Uses the same GUID as Break and GetDataValue, so the value read back
                		// belongs to this point.
                		CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("447e1366-71d9-4a3b-a830-0003e82faa6b"), "animationName", animationName_0, typeof(string), true);
            			if(BreakEnable_447e1366_71d9_4a3b_a830_0003e82faa6b)
            			{
            				CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("81be6f2d-52a7-4902-9901-72e3139f9e9e"), CSUtility.Support.IHelper.GuidTryParse("447e1366-71d9-4a3b-a830-0003e82faa6b"));
            					// A non-string value makes the cast throw, and the catch then
            					// skips playback.
            					animationName_0 = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("447e1366-71d9-4a3b-a830-0003e82faa6b"), "animationName");
            				}
            			}
            	}

                // Plays UIAnimation0 whenever debugging is off, context is null or breaking isn't
                // allowed.
                UISystem.UIAnimation.UIAnimationManager.Instance.PlayAnimation(animationName_0);

            }
            catch (Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_81be6f2d_52a7_4902_9901_72e3139f9e9e.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
