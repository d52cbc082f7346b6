/*
 * Forwards a skill level-up button click to MainUIManager.Instance.SkillLevelUpClick through the
 * static EventCall delegate that wraps Invoke. When fiber debugging is on and the context allows
 * breaking, Invoke first records sender, beh and context under one node key. It can then break
 * there and read the three values back, so any edits made while paused are what gets forwarded.
 */
using System;
namespace EventCallBack {
    public class Class_1d45a72e_26c9_427f_a912_62dfbf33cb7b {
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context) {
            CSUtility.Support.Fiber.EventContext contextValue = null;
            CCore.MsgProc.BehaviorParameter behaviorValue = null;
            UISystem.WinBase senderValue = null;
            try {
                senderValue = sender;
                behaviorValue = beh;
                contextValue = context;
                // The null check on context runs before CanBreak is read, so a null context skips
                // debugging instead of throwing.
                if (CSUtility.Program.EnableFiberDebug && null != (object)context && true == context.CanBreak) {
                    // The beh argument is stored under the name init, and the readback below must
                    // use these same names and key.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("6736581b-55cb-4e9d-afc1-42000a919759"), "sender", senderValue, typeof(UISystem.WinBase), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("6736581b-55cb-4e9d-afc1-42000a919759"), "init", behaviorValue, typeof(CCore.MsgProc.BehaviorParameter), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("6736581b-55cb-4e9d-afc1-42000a919759"), "context", contextValue, typeof(CSUtility.Support.Fiber.EventContext), true);
                    if (true == BreakEnable_6736581b_55cb_4e9d_afc1_42000a919759) {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("1d45a72e-26c9-427f-a912-62dfbf33cb7b"), CSUtility.Support.IHelper.GuidTryParse("6736581b-55cb-4e9d-afc1-42000a919759"));
                        // After Break returns, each value is read back and cast to its type, so a
                        // debugger edit of the wrong type makes the cast throw.
                        senderValue = (UISystem.WinBase)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("6736581b-55cb-4e9d-afc1-42000a919759"), "sender"));
                        behaviorValue = (CCore.MsgProc.BehaviorParameter)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("6736581b-55cb-4e9d-afc1-42000a919759"), "init"));
                        contextValue = (CSUtility.Support.Fiber.EventContext)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("6736581b-55cb-4e9d-afc1-42000a919759"), "context"));
                    }
                }
                // Without debugging, the original arguments pass through unchanged.
                Client.UI.MainUIManager.Instance.SkillLevelUpClick(senderValue, behaviorValue, contextValue);
            }
            catch (Exception ex) {
                CCore.Log.FileLog.WriteLine("Class_1d45a72e_26c9_427f_a912_62dfbf33cb7b.Invoke调用出错! " + ex.ToString(), true);
            }
        }
        /// <summary>
        /// Created once at class initialisation and handed out as the button-click handler.
        /// </summary>
        public static UISystem.Button.FWinButtonClick EventCall = new UISystem.Button.FWinButtonClick(Invoke);
        /// <summary>
        /// False by default, so Invoke only records values and never breaks until this flag is set.
        /// </summary>
        public static bool BreakEnable_6736581b_55cb_4e9d_afc1_42000a919759 = false;
    }
}
