/*
 * Forwards a fire-skill button click to the main interface's handler, with an optional debugger
 * stop on the way. EventCall wraps Invoke for attaching to a button. When fiber debugging is on
 * and the context allows breaking, Invoke records its three arguments. If BreakEnable is also set,
 * it pauses and reloads the arguments, so values edited during the pause replace what the handler
 * receives.
 */
using System;
namespace EventCallBack
{
    public class Class_cc2767ac_0472_4087_b9e3_d22490a041e6
    {
        /// <summary>
        /// Built when the class is first initialised, so every subscriber shares this one delegate
        /// to Invoke.
        /// </summary>
        public static UISystem.Button.FWinButtonClick EventCall = new UISystem.Button.FWinButtonClick(Invoke);
        /// <summary>
        /// Only read inside the debug branch, so setting it has no effect unless fiber debugging is
        /// on and the context can break.
        /// </summary>
        public static bool BreakEnable_6143e1d4_f04a_428a_b10f_710c92a52b19 = false;
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context) {
            try {
                CSUtility.Support.Fiber.EventContext realContext_cc2767ac_0472_4087_b9e3_d22490a041e6 = null;
                CCore.MsgProc.BehaviorParameter realInit_cc2767ac_0472_4087_b9e3_d22490a041e6 = null;
                UISystem.WinBase realsender_cc2767ac_0472_4087_b9e3_d22490a041e6 = null;
                // The handler is called with these copies rather than the parameters, which lets
                // the break step swap them.
                realsender_cc2767ac_0472_4087_b9e3_d22490a041e6=sender;
                realInit_cc2767ac_0472_4087_b9e3_d22490a041e6=beh;
                realContext_cc2767ac_0472_4087_b9e3_d22490a041e6=context;

                // A null context skips all debugger work, and the handler still gets the original
                // arguments.
                if ((CSUtility.Program.EnableFiberDebug && (context != null) && (context.CanBreak == true)))
                {
                    // The names recorded here must match the ones read back after the break.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("6143e1d4-f04a-428a-b10f-710c92a52b19"), "sender", realsender_cc2767ac_0472_4087_b9e3_d22490a041e6, typeof(UISystem.WinBase), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("6143e1d4-f04a-428a-b10f-710c92a52b19"), "init", realInit_cc2767ac_0472_4087_b9e3_d22490a041e6, typeof(CCore.MsgProc.BehaviorParameter), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("6143e1d4-f04a-428a-b10f-710c92a52b19"), "context", realContext_cc2767ac_0472_4087_b9e3_d22490a041e6, typeof(CSUtility.Support.Fiber.EventContext), true);
                    if ((BreakEnable_6143e1d4_f04a_428a_b10f_710c92a52b19 == true))
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("cc2767ac-0472-4087-b9e3-d22490a041e6"), CSUtility.Support.IHelper.GuidTryParse("6143e1d4-f04a-428a-b10f-710c92a52b19"));
                        // A value of the wrong type makes this cast throw, so the handler call is
                        // skipped.
                        realsender_cc2767ac_0472_4087_b9e3_d22490a041e6=((UISystem.WinBase)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("6143e1d4-f04a-428a-b10f-710c92a52b19"), "sender")));
                        realInit_cc2767ac_0472_4087_b9e3_d22490a041e6=((CCore.MsgProc.BehaviorParameter)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("6143e1d4-f04a-428a-b10f-710c92a52b19"), "init")));
                        realContext_cc2767ac_0472_4087_b9e3_d22490a041e6=((CSUtility.Support.Fiber.EventContext)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("6143e1d4-f04a-428a-b10f-710c92a52b19"), "context")));
                    }

                }

                Client.UI.MainUIManager.Instance.OnFireSkillButtonDown(realsender_cc2767ac_0472_4087_b9e3_d22490a041e6, realInit_cc2767ac_0472_4087_b9e3_d22490a041e6, realContext_cc2767ac_0472_4087_b9e3_d22490a041e6);
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_cc2767ac_0472_4087_b9e3_d22490a041e6.Invoke调用出错! " + ex.ToString(), true);
            }

        }
        public Class_cc2767ac_0472_4087_b9e3_d22490a041e6()
        {
        }
    }
}
