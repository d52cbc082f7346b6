/*
 * Forwards a joystick value change, meaning the sending control and its direction vector, to the
 * main interface manager's Move call. When fiber debugging is on and the context allows breaking,
 * it first records the three inputs under one node id. If that node's break flag is also set, it
 * pauses and then reloads the inputs from the recorded store, so any edited values reach Move. Any
 * exception is logged and ends the handler, so a failure never reaches the caller.
 */
namespace EventCallBack
{
    public class Class_b13aa15a_cd75_4e9f_a3e6_16a022136074 
    {
        /// <summary>
        /// Exposes Invoke as the joystick's value-changed delegate so it can be attached as a
        /// handler.
        /// </summary>
        public static UISystem.Joysticks.Joysticks.Delegate_OnValueChanged EventCall = Invoke;
        
        public static void Invoke(UISystem.WinBase control, SlimDX.Vector3 dir, CSUtility.Support.Fiber.EventContext context)
        {
            CSUtility.Support.Fiber.EventContext __currentEventContext = null;
            SlimDX.Vector3 __paramdir;
            __paramdir = default(SlimDX.Vector3);
            UISystem.WinBase __paramcontrol = null;
            try
            {
                __paramcontrol = control;
                __paramdir = dir;
                __currentEventContext = context;
                // All three conditions must hold; otherwise the arguments go straight to Move
                // unchanged.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3049fc26-ccc8-4cb3-8c86-4623032bd2ca"), "sender", __paramcontrol, typeof(UISystem.WinBase), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3049fc26-ccc8-4cb3-8c86-4623032bd2ca"), "dir", __paramdir, typeof(SlimDX.Vector3), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3049fc26-ccc8-4cb3-8c86-4623032bd2ca"), "context", __currentEventContext, typeof(CSUtility.Support.Fiber.EventContext), true);
                    if(BreakEnable_3049fc26_ccc8_4cb3_8c86_4623032bd2ca)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("b13aa15a-cd75-4e9f-a3e6-16a022136074"), CSUtility.Support.IHelper.GuidTryParse("3049fc26-ccc8-4cb3-8c86-4623032bd2ca"));
                        // Runs after Break returns. The names must match those used when
                        // gathering; a cast that fails throws, is caught below, and Move is
                        // skipped.
                        __paramcontrol = (UISystem.WinBase)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("3049fc26-ccc8-4cb3-8c86-4623032bd2ca"), "sender");
                        __paramdir = (SlimDX.Vector3)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("3049fc26-ccc8-4cb3-8c86-4623032bd2ca"), "dir");
                        __currentEventContext = (CSUtility.Support.Fiber.EventContext)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("3049fc26-ccc8-4cb3-8c86-4623032bd2ca"), "context");
                    }
                }
                Client.UI.MainUIManager.Instance.Move(__paramcontrol, __paramdir, __currentEventContext);
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_b13aa15a_cd75_4e9f_a3e6_16a022136074.Invoke调用出错! " + ex.ToString(), true);
            }
        }
		/// <summary>
		/// Public, static and shared by every call. It starts false, so values are recorded but no
		/// pause happens until it is set.
		/// </summary>
		public static bool BreakEnable_3049fc26_ccc8_4cb3_8c86_4623032bd2ca = false;
}
}
