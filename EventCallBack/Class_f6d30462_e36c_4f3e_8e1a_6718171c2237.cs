/*
 * Forwards a login-button click to the login stage's OnLoginGame. When fiber debugging is on and
 * the context allows breaking, it first records sender, behavior parameter and context with the
 * runner manager under one id. If the breakpoint flag is also set, it pauses there and reads the
 * three values back, so values changed during the pause replace the originals before forwarding.
 */
using System;
using CSUtility.Support.Runner;
using CSUtility.Support.Fiber;

namespace EventCallBack
{
    public class Class_f6d30462_e36c_4f3e_8e1a_6718171c2237
    {
        public static UISystem.Button.FWinButtonClick EventCall = Invoke;
        /// <summary>
        /// When false, the values are only recorded and no pause happens.
        /// </summary>
        public static bool BreakEnable_c94a4132_a476_43c6_abab_31aac798c160 = false;
        // FWinButtonClick : void (UISystem.WinBase, CCore.MsgProc.BehaviorParameter, CSUtility.Support.Fiber.EventContext)
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            EventContext varContext = null;
            CCore.MsgProc.BehaviorParameter varBeh = null;
            UISystem.WinBase varSender = null;

            try
            {
                varSender = sender;
                varBeh = beh;
                varContext = context;
                // The null check matters because context is handed to both GatherDataValue and
                // Break.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
					RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c94a4132-a476-43c6-abab-31aac798c160"), "sender", varSender, typeof(UISystem.WinBase), true);
					// The behavior parameter is stored under the name "init", and the read-back
					// below must use that same name.
					RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c94a4132-a476-43c6-abab-31aac798c160"), "init", varBeh, typeof(CCore.MsgProc.BehaviorParameter), true);
					RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c94a4132-a476-43c6-abab-31aac798c160"), "context", varContext, typeof(CSUtility.Support.Fiber.EventContext), true);

                    if (BreakEnable_c94a4132_a476_43c6_abab_31aac798c160)
                    {
                        // Break comes before the reads so they return values as they stand after
                        // the pause; a value of another type makes its cast throw, and OnLoginGame
                        // is then skipped.
                        RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("f6d30462-e36c-4f3e-8e1a-6718171c2237"), CSUtility.Support.IHelper.GuidTryParse("c94a4132-a476-43c6-abab-31aac798c160"));
						varSender = (UISystem.WinBase)RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c94a4132-a476-43c6-abab-31aac798c160"), "sender");
						varBeh = (CCore.MsgProc.BehaviorParameter)RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c94a4132-a476-43c6-abab-31aac798c160"), "init");
						varContext = (CSUtility.Support.Fiber.EventContext)RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c94a4132-a476-43c6-abab-31aac798c160"), "context");
                    }
                }

			// Without debugging, the original arguments reach this call unchanged.
			Client.Stage.LoginStage.Instance.OnLoginGame(varSender, varBeh, varContext);

            }
            catch (Exception exception)
            {
                CCore.Log.FileLog.WriteLine("Class_f6d30462_e36c_4f3e_8e1a_6718171c2237.Invoke调用出错! " + exception.ToString(), true);
            }
        }
    }
}
