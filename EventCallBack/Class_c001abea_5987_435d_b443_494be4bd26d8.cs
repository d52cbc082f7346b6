/*
 * Forwards a mouse-button release to the minimap manager's world-up view. Invoke copies its
 * arguments into locals. When debugging applies, it hands them to the runner manager, may pause at
 * a fixed node, and then reads them back, so that edited values are the ones passed on. EventCall
 * wraps Invoke for registration, and the static flag decides whether the pause happens.
 */
namespace EventCallBack
{
    public class Class_c001abea_5987_435d_b443_494be4bd26d8
    {
        public static void Invoke(UISystem.WinBase sender, UISystem.Message.MouseEventArgs e, CSUtility.Support.Fiber.EventContext context)
        {
            CSUtility.Support.Fiber.EventContext FiberContext = null;
            UISystem.Message.MouseEventArgs Arg_e = null;
            UISystem.WinBase Arg_sender = null;
            try
            {
                Arg_sender = sender;
                Arg_e = e;
                FiberContext = context;
                // A null context skips all debugging, but the minimap call still runs, with a null
                // context.
                if((CSUtility.Program.EnableFiberDebug) && (context != null) && (context.CanBreak))
                {
                    // The same node id keys both these gathered values and the reads below, so the
                    // names "sender", "e" and "context" must match on both sides.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c523df84-0c60-4940-b1de-30a68dc18da6"), "sender", Arg_sender, typeof(UISystem.WinBase), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c523df84-0c60-4940-b1de-30a68dc18da6"), "e", Arg_e, typeof(UISystem.Message.MouseEventArgs), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c523df84-0c60-4940-b1de-30a68dc18da6"), "context", FiberContext, typeof(CSUtility.Support.Fiber.EventContext), true);
                    if(BreakEnable_c523df84_0c60_4940_b1de_30a68dc18da6)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c001abea-5987-435d-b443-494be4bd26d8"), CSUtility.Support.IHelper.GuidTryParse("c523df84-0c60-4940-b1de-30a68dc18da6"));
                        // If an edited value has the wrong type, the cast throws, the catch logs
                        // it, and the minimap is not updated.
                        Arg_sender = ((UISystem.WinBase)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c523df84-0c60-4940-b1de-30a68dc18da6"), "sender")));
                        Arg_e = ((UISystem.Message.MouseEventArgs)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c523df84-0c60-4940-b1de-30a68dc18da6"), "e")));
                        FiberContext = ((CSUtility.Support.Fiber.EventContext)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c523df84-0c60-4940-b1de-30a68dc18da6"), "context")));
                    }
                }
                // Uses the locals, not the parameters, so values changed at a break take effect.
                Client.UI.MiniMapManagerUI.Instance.ViewMiniMapWithWorldUp(Arg_sender, Arg_e, FiberContext);
            }
            catch(System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_c001abea_5987_435d_b443_494be4bd26d8.Invoke调用出错! " + ex.ToString(), true);
            }
        }
        public static UISystem.WinBase.FWinMouseButtonUp EventCall = new UISystem.WinBase.FWinMouseButtonUp(Invoke);
        /// <summary>
        /// Off by default; while false, values are still gathered but execution never pauses.
        /// </summary>
        public static bool BreakEnable_c523df84_0c60_4940_b1de_30a68dc18da6 = false;
    }
}
