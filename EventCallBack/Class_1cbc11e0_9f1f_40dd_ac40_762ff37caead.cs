/*
 * Forwards a mouse-button-up event to the main interface manager through a single static handler.
 * When fiber debugging is enabled and the event context allows breaking, the handler first records
 * its three arguments by name under one breakpoint id. If that breakpoint is switched on, it
 * pauses and then reads the three values back, so the call receives whatever values the debugger
 * left. Any exception, including one thrown by the forwarded call, ends the handler after being
 * written to the log.
 */
namespace EventCallBack
{
    public class Class_1cbc11e0_9f1f_40dd_ac40_762ff37caead
    {
        /// <summary>
        /// Created once by the static initializer, so every subscriber shares the same delegate
        /// wrapping Invoke.
        /// </summary>
        public static UISystem.WinBase.FWinMouseButtonUp EventCall = new UISystem.WinBase.FWinMouseButtonUp(Invoke);


        /// <summary>
        /// Read only inside the debug branch, so setting it has no effect unless fiber debugging is
        /// on and the context can break.
        /// </summary>
        public static bool BreakEnable_438b4dae_478a_4ec3_b669_3db7e00e2c94 = false;

        public static void Invoke(global::UISystem.WinBase sender, global::UISystem.Message.MouseEventArgs e, global::CSUtility.Support.Fiber.EventContext context )
        {
            global::CSUtility.Support.Fiber.EventContext fiberInvokeContext = null; global::UISystem.Message.MouseEventArgs fiberInvokeE = null; global::UISystem.WinBase fiberInvokeSender = null;
            try
            {
                fiberInvokeSender = sender;
                fiberInvokeE = e;
                fiberInvokeContext = context;
                // Checking context for null here means a null context skips recording and breaking
                // but is still forwarded.
                if( global::CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak )
                {
                    // The names "sender", "e" and "context" are the keys that the GetDataValue
                    // calls below read back, so they must match exactly.
                    global::CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context,global::CSUtility.Support.IHelper.GuidTryParse("438b4dae-478a-4ec3-b669-3db7e00e2c94"),"sender",(object)fiberInvokeSender,typeof( global::UISystem.WinBase ), true);
                    global::CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context,global::CSUtility.Support.IHelper.GuidTryParse("438b4dae-478a-4ec3-b669-3db7e00e2c94"),"e",(object)fiberInvokeE,typeof( global::UISystem.Message.MouseEventArgs ), true);
                    global::CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context,global::CSUtility.Support.IHelper.GuidTryParse("438b4dae-478a-4ec3-b669-3db7e00e2c94"),"context",(object)fiberInvokeContext,typeof( global::CSUtility.Support.Fiber.EventContext ), true);
                    if( BreakEnable_438b4dae_478a_4ec3_b669_3db7e00e2c94 )
                    {
                        global::CSUtility.Support.Runner.RunnerManager.Instance.Break(context, global::CSUtility.Support.IHelper.GuidTryParse("1cbc11e0-9f1f-40dd-ac40-762ff37caead"), global::CSUtility.Support.IHelper.GuidTryParse("438b4dae-478a-4ec3-b669-3db7e00e2c94") );
                        // A value of the wrong type makes a cast throw, and the catch then skips
                        // the forwarded call entirely.
                        fiberInvokeSender = (global::UISystem.WinBase)global::CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(global::CSUtility.Support.IHelper.GuidTryParse("438b4dae-478a-4ec3-b669-3db7e00e2c94"), "sender");
                        fiberInvokeE = (global::UISystem.Message.MouseEventArgs)global::CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(global::CSUtility.Support.IHelper.GuidTryParse("438b4dae-478a-4ec3-b669-3db7e00e2c94"), "e");
                        fiberInvokeContext = (global::CSUtility.Support.Fiber.EventContext)global::CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(global::CSUtility.Support.IHelper.GuidTryParse("438b4dae-478a-4ec3-b669-3db7e00e2c94"), "context");
                    }
                }
                global::Client.UI.MainUIManager.Instance. LeftScreenButtonUp(fiberInvokeSender,fiberInvokeE,fiberInvokeContext);
            }
            catch( global::System.Exception ex )
            {
                CCore.Log.FileLog.WriteLine("Class_1cbc11e0_9f1f_40dd_ac40_762ff37caead.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
