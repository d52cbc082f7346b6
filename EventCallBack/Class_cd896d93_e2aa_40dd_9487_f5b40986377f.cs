/*
 * Passes a mouse-button-down on a UI window to the minimap manager. When fiber debugging is on and
 * the context can break, it first records the three inputs under one node key, may pause, and then
 * reads them back, so values edited during the pause are the ones passed on.
 */
namespace EventCallBack
{
    public class Class_cd896d93_e2aa_40dd_9487_f5b40986377f
    {
        public static void Invoke(UISystem.WinBase sender, UISystem.Message.MouseEventArgs e, CSUtility.Support.Fiber.EventContext context)
        {
            // These locals are what the minimap call gets, so without debugging the raw arguments
            // pass through unchanged.
            CSUtility.Support.Fiber.EventContext eventContext = null;
            UISystem.Message.MouseEventArgs mouseEventArgs = null;
            UISystem.WinBase winBase = null;
            try
            {
                winBase = sender;
                mouseEventArgs = e;
                eventContext = context;
                // The null check comes before the CanBreak read, and with debugging off no data is
                // gathered at all.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("04724c98-2aa1-42d5-8462-c9da08306014"), "sender", winBase, typeof(UISystem.WinBase), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("04724c98-2aa1-42d5-8462-c9da08306014"), "e", mouseEventArgs, typeof(UISystem.Message.MouseEventArgs), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("04724c98-2aa1-42d5-8462-c9da08306014"), "context", eventContext, typeof(CSUtility.Support.Fiber.EventContext), true);
                    // This static flag starts false, so data is gathered on every debug run but
                    // the handler pauses only once the flag is set.
                    if (BreakEnable_04724c98_2aa1_42d5_8462_c9da08306014)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("cd896d93-e2aa-40dd-9487-f5b40986377f"), CSUtility.Support.IHelper.GuidTryParse("04724c98-2aa1-42d5-8462-c9da08306014"));
                        // A stored value of another type makes these casts throw, which skips the
                        // minimap call.
                        winBase = (UISystem.WinBase)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("04724c98-2aa1-42d5-8462-c9da08306014"), "sender");
                        mouseEventArgs = (UISystem.Message.MouseEventArgs)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("04724c98-2aa1-42d5-8462-c9da08306014"), "e");
                        eventContext = (CSUtility.Support.Fiber.EventContext)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("04724c98-2aa1-42d5-8462-c9da08306014"), "context");
                    }
                }

                Client.UI.MiniMapManagerUI.Instance.ViewMiniMapWithWorldDown(winBase, mouseEventArgs, eventContext);
            }
            catch(System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_cd896d93_e2aa_40dd_9487_f5b40986377f.Invoke调用出错! " + ex.ToString(), true);
            }
        }

        /// <summary>
        /// This delegate lets Invoke be attached as a window's mouse-button-down handler.
        /// </summary>
        public static UISystem.WinBase.FWinMouseButtonDown EventCall = new UISystem.WinBase.FWinMouseButtonDown(Invoke);
        public static bool BreakEnable_04724c98_2aa1_42d5_8462_c9da08306014 = false;
    }
}
