/*
 * Hands the button's arguments to the main UI manager's exit-role close call through the static
 * delegate EventCall, which is bound to Invoke. The arguments are copied into locals first, so
 * that under debugging they can be published to the runner under one fixed id and replaced by
 * values read back after a break.
 */
namespace EventCallBack
{
    /// <summary>
    /// 准备关闭本ui
    /// </summary>
    public class Class_eb7d5f5a_e8d9_41bd_a28a_28c00d5def28
    {
        public static UISystem.Button.FWinButtonClick EventCall = Invoke;
        /// <summary>
        /// This flag is static, so it is shared by every call; while it is false, values are still
        /// gathered but execution never pauses.
        /// </summary>
        public static bool BreakEnable_78b84175_30b9_4de9_8d35_5a0a9a2325f5 = false;
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            CSUtility.Support.Fiber.EventContext xContext = null;
            CCore.MsgProc.BehaviorParameter init = null;
            UISystem.WinBase xsender = null;
            // Any exception from gathering, breaking, casting or closing ends the call here, so
            // the close call runs only if every earlier step succeeded.
            try
            {
                xsender = sender;
                init = beh;
                xContext = context;
                // All three conditions must hold; a null context skips the debug steps but still
                // reaches the close call.
                if(CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("78b84175-30b9-4de9-8d35-5a0a9a2325f5"), "sender", xsender, typeof(UISystem.WinBase),true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("78b84175-30b9-4de9-8d35-5a0a9a2325f5"), "init", init, typeof(CCore.MsgProc.BehaviorParameter),true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("78b84175-30b9-4de9-8d35-5a0a9a2325f5"), "context", xContext, typeof(CSUtility.Support.Fiber.EventContext),true);
                    if(BreakEnable_78b84175_30b9_4de9_8d35_5a0a9a2325f5)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("eb7d5f5a-e8d9-41bd-a28a-28c00d5def28"), CSUtility.Support.IHelper.GuidTryParse("78b84175-30b9-4de9-8d35-5a0a9a2325f5"));
                        // Each read-back value is cast to its parameter type; a value of another
                        // type throws and the close call is skipped.
                        xsender = (UISystem.WinBase)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("78b84175-30b9-4de9-8d35-5a0a9a2325f5"), "sender")); 
 
                        init = (CCore.MsgProc.BehaviorParameter)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("78b84175-30b9-4de9-8d35-5a0a9a2325f5"), "init")); 
 
                        xContext = (CSUtility.Support.Fiber.EventContext)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("78b84175-30b9-4de9-8d35-5a0a9a2325f5"), "context")); 
 
                    }

                }
                             
                // These locals equal the original arguments unless a break replaced them.
                Client.UI.MainUIManager.Instance.CloseExitRoleUI(xsender,init,xContext);

            }
            catch(System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_eb7d5f5a_e8d9_41bd_a28a_28c00d5def28.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
