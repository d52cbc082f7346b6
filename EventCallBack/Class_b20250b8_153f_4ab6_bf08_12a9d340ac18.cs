/*
 * Forwards a button press to the main interface manager's summoner skill handler. When fiber
 * debugging is on and the context can break, the handler first records its three inputs under one
 * identifier. If the static flag is also set, it pauses and reloads those inputs before forwarding
 * them.
 */
namespace EventCallBack
{
    public class Class_b20250b8_153f_4ab6_bf08_12a9d340ac18
    {
        /// <summary>
        /// Delegate bound to Invoke, used to register it as a click handler.
        /// </summary>
        public static UISystem.Button.FWinButtonClick EventCall = new UISystem.Button.FWinButtonClick(Invoke);

        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            CSUtility.Support.Fiber.EventContext LOCAL_context = null;
            CCore.MsgProc.BehaviorParameter LOCAL_init = null;
            UISystem.WinBase LOCAL_sender = null;
            try
            {
                LOCAL_sender = sender;
                LOCAL_init = beh;
                LOCAL_context = context;
                // Short-circuit order means CanBreak is never read on a null context.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("064e628c-da0d-4855-94f9-989026c941fd"), "sender", LOCAL_sender, typeof(UISystem.WinBase), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("064e628c-da0d-4855-94f9-989026c941fd"), "init", LOCAL_init, typeof(CCore.MsgProc.BehaviorParameter), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("064e628c-da0d-4855-94f9-989026c941fd"), "context", LOCAL_context, typeof(CSUtility.Support.Fiber.EventContext), true);
                    // Inputs are recorded on every debuggable call, but the handler pauses only
                    // when this flag is true.
                    if (BreakEnable_064e628c_da0d_4855_94f9_989026c941fd)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("b20250b8-153f-4ab6-bf08-12a9d340ac18"), CSUtility.Support.IHelper.GuidTryParse("064e628c-da0d-4855-94f9-989026c941fd"));
                        // Values are read back under the same identifier and names used when they
                        // were recorded. A value of another type fails the cast, and the catch
                        // then skips the forward.
                        LOCAL_sender = (UISystem.WinBase)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("064e628c-da0d-4855-94f9-989026c941fd"), "sender");
                        LOCAL_init = (CCore.MsgProc.BehaviorParameter)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("064e628c-da0d-4855-94f9-989026c941fd"), "init");
                        LOCAL_context = (CSUtility.Support.Fiber.EventContext)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("064e628c-da0d-4855-94f9-989026c941fd"), "context");
                    }
                }
                // The locals are passed rather than the parameters, so edits made during a pause
                // take effect.
                Client.UI.MainUIManager.Instance.OnFireSummonerSkillButtonDown(LOCAL_sender, LOCAL_init, LOCAL_context);
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_b20250b8_153f_4ab6_bf08_12a9d340ac18.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    
        /// <summary>
        /// Public and static, so one setting covers every invocation.
        /// </summary>
        public static bool BreakEnable_064e628c_da0d_4855_94f9_989026c941fd=false;
    }
}
