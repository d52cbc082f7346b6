/*
 * Passes a window's mouse-button-up on to MainStage.BattleEndReturnHall with the sender, a fresh
 * BehaviorParameter and a fresh EventContext. When fiber debugging is on and the incoming context
 * can break, Invoke records those three values. If the static break flag is also set, it pauses
 * and reads them back, so values replaced in a debugger are what get passed on. EventCall exposes
 * Invoke as an FWinMouseButtonUp delegate.
 */
namespace EventCallBack
{
    public class Class_92a79215_f1f9_40b4_a77f_3665310f5dde
    {
        public static void Invoke(UISystem.WinBase sender, UISystem.Message.MouseEventArgs e, CSUtility.Support.Fiber.EventContext context)
        {
            CSUtility.Support.Fiber.EventContext context_param = null;
            CCore.MsgProc.BehaviorParameter e_param = null;
            UISystem.WinBase sender_param = null;

            // Any exception from the debug calls or from BattleEndReturnHall is caught and
            // logged, so the caller of the delegate never sees a failure.
            try
            {
                sender_param = sender;
                CCore.MsgProc.BehaviorParameter d2 = new CCore.MsgProc.BehaviorParameter();
                e_param = d2;
                CSUtility.Support.Fiber.EventContext d3 = new CSUtility.Support.Fiber.EventContext();
                context_param = d3;
                // A null context, or one that cannot break, skips all recording and pausing and
                // goes straight to the call below.
                if (CSUtility.Program.EnableFiberDebug
                    && context != null
                    && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("901e6ab7-a012-4538-8b6b-3d7ce2f85371"), "sender", sender_param, typeof(UISystem.WinBase), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("901e6ab7-a012-4538-8b6b-3d7ce2f85371"), "e", e_param, typeof(CCore.MsgProc.BehaviorParameter), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("901e6ab7-a012-4538-8b6b-3d7ce2f85371"), "context", context_param, typeof(CSUtility.Support.Fiber.EventContext), true);

                    if (BreakEnable_901e6ab7_a012_4538_8b6b_3d7ce2f85371)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("92a79215-f1f9-40b4-a77f-3665310f5dde"), CSUtility.Support.IHelper.GuidTryParse("901e6ab7-a012-4538-8b6b-3d7ce2f85371"));
                        // Values are read back under the same identifier and names used when
                        // gathering, and each is cast to its type, so the recorded values must
                        // keep those types.
                        sender_param = (UISystem.WinBase)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("901e6ab7-a012-4538-8b6b-3d7ce2f85371"), "sender");
                        e_param = (CCore.MsgProc.BehaviorParameter)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("901e6ab7-a012-4538-8b6b-3d7ce2f85371"), "e");
                        context_param = (CSUtility.Support.Fiber.EventContext)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("901e6ab7-a012-4538-8b6b-3d7ce2f85371"), "context");
                    }
                }

                Client.Stage.MainStage.BattleEndReturnHall(sender_param, e_param, context_param);
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_92a79215_f1f9_40b4_a77f_3665310f5dde.Invoke调用出错! " + ex.ToString(), true);
            }
        }
        public static UISystem.WinBase.FWinMouseButtonUp EventCall = new UISystem.WinBase.FWinMouseButtonUp(Invoke);

        /// <summary>
        /// False by default, so values are recorded but Invoke never pauses until something sets
        /// this field.
        /// </summary>
        public static bool BreakEnable_901e6ab7_a012_4538_8b6b_3d7ce2f85371 = false;
    }
}
