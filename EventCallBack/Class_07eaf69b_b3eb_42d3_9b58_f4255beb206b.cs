/*
 * Sender and context are copied into locals that flow to MainUIManager's StopMove. When fiber
 * debugging is on and the context allows breaking, both are first recorded with the runner under
 * one key, and an enabled breakpoint can replace them before the call.
 */
using UISystem;
using Client;
using Client.UI;
using CSUtility.Support.Fiber;
using CSUtility.Support.Runner;
using CSUtility.Support;
namespace EventCallBack
{
    public class Class_07eaf69b_b3eb_42d3_9b58_f4255beb206b
    {
        /// <summary>
        /// Public static hook with the joystick's release-delegate signature, bound to Invoke when
        /// the class is initialised.
        /// </summary>
        public static UISystem.Joysticks.Joysticks.Delegate_OnValueChangedLeave EventCall = Invoke;
        /// <summary>
        /// Read only on the debug path, so setting it has no effect unless EnableFiberDebug is on
        /// and the context can break.
        /// </summary>
        public static bool BreakEnable_5ce6429d_5c43_4e8a_9bab_8387bb8c5ba2 = false;
        public static void Invoke(UISystem.WinBase control, CSUtility.Support.Fiber.EventContext context)
        {
            CSUtility.Support.Fiber.EventContext tempValEStack7017652322912b65;
            UISystem.WinBase tempValEStack56344301caec1d14;
            try
            {
                tempValEStack56344301caec1d14 = ((UISystem.WinBase)(control));
                tempValEStack7017652322912b65 = ((CSUtility.Support.Fiber.EventContext)(context));
                // The null check comes before CanBreak, so a null context skips all debugger calls
                // and goes straight to StopMove.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    #region Break
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("5ce6429d-5c43-4e8a-9bab-8387bb8c5ba2"), "sender", tempValEStack56344301caec1d14, typeof(UISystem.WinBase), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("5ce6429d-5c43-4e8a-9bab-8387bb8c5ba2"), "context", tempValEStack7017652322912b65, typeof(CSUtility.Support.Fiber.EventContext), true);
                    if (BreakEnable_5ce6429d_5c43_4e8a_9bab_8387bb8c5ba2)
                    {
                        // After Break, both values are read back under the same key and names used
                        // when recording, so StopMove receives whatever the debugger now holds.
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("07eaf69b-b3eb-42d3-9b58-f4255beb206b"), CSUtility.Support.IHelper.GuidTryParse("5ce6429d-5c43-4e8a-9bab-8387bb8c5ba2"));
                        tempValEStack56344301caec1d14 = ((UISystem.WinBase)(RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5ce6429d-5c43-4e8a-9bab-8387bb8c5ba2"), "sender")));
                        tempValEStack7017652322912b65 = ((CSUtility.Support.Fiber.EventContext)(RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5ce6429d-5c43-4e8a-9bab-8387bb8c5ba2"), "context")));
                    }
                    #endregion
                }
				
                Client.UI.MainUIManager.Instance.StopMove(tempValEStack56344301caec1d14, tempValEStack7017652322912b65);
            }
            catch (System.Exception e)
            {
                CCore.Log.FileLog.WriteLine("Class_07eaf69b_b3eb_42d3_9b58_f4255beb206b.Invoke调用出错! " + e.ToString(), true);
            }
        }
    }
}
