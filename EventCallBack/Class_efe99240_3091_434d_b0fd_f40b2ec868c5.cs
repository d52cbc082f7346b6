/*
 * Passes a released skill button to the main screen's fire routine through Invoke, which the
 * button system reaches via the EventCall delegate. The final call reads local copies of the
 * parameters, so values replaced during a debug pause are the ones used.
 */
namespace EventCallBack
{
    public class Class_efe99240_3091_434d_b0fd_f40b2ec868c5
    {
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
#pragma warning disable CS1030
            CSUtility.Support.Fiber.EventContext iDEContext_context = null;
            CCore.MsgProc.BehaviorParameter iDEContext_init = null;
            UISystem.WinBase iDEContext_sender = null;
            try
            {
                
                iDEContext_sender = sender;
                iDEContext_init = beh;
                iDEContext_context = context;
				// BeginInvokeCache:efe99240-3091-434d-b0fd-f40b2ec868c5
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// Each value is stored under one node id with the names sender, init and
					// context. These must match the names read back after the break.
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("06a08f7b-bfa2-448a-acb6-f2529e7ed0b0"), "sender", iDEContext_sender, typeof(UISystem.WinBase), true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("06a08f7b-bfa2-448a-acb6-f2529e7ed0b0"), "init", iDEContext_init, typeof(CCore.MsgProc.BehaviorParameter), true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("06a08f7b-bfa2-448a-acb6-f2529e7ed0b0"), "context", iDEContext_context, typeof(CSUtility.Support.Fiber.EventContext), true);
					if (BreakEnable_06a08f7b_bfa2_448a_acb6_f2529e7ed0b0)
					{
						// After Break returns, each value is read back and cast to its original
						// type. A replacement of another type would throw, be caught below, and
						// the skill call would not run.
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("efe99240-3091-434d-b0fd-f40b2ec868c5"), CSUtility.Support.IHelper.GuidTryParse("06a08f7b-bfa2-448a-acb6-f2529e7ed0b0"));
						iDEContext_sender = (UISystem.WinBase)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("06a08f7b-bfa2-448a-acb6-f2529e7ed0b0"), "sender");
						iDEContext_init = (CCore.MsgProc.BehaviorParameter)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("06a08f7b-bfa2-448a-acb6-f2529e7ed0b0"), "init");
						iDEContext_context = (CSUtility.Support.Fiber.EventContext)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("06a08f7b-bfa2-448a-acb6-f2529e7ed0b0"), "context");
					}
				}
				// Any exception here or in the debug steps is caught and logged, so the
				// button's caller never sees it.
				Client.UI.MainUIManager.Instance.OnFireSkillButtonUp(iDEContext_sender, iDEContext_init, iDEContext_context);
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_efe99240_3091_434d_b0fd_f40b2ec868c5.Invoke调用出错! " + ex.ToString(), true);
            }
#pragma warning restore CS1030
        }
        public static UISystem.Button.FWinButtonClick EventCall = new UISystem.Button.FWinButtonClick(Invoke);
        /// <summary>
        /// Starts false, so values are gathered without pausing until this flag is set.
        /// </summary>
        public static bool BreakEnable_06a08f7b_bfa2_448a_acb6_f2529e7ed0b0 = false;

    }
}
