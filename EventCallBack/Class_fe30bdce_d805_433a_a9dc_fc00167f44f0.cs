/*
 * Hands a mouse-move event on to MiniMapManagerUI.ViewMiniMapWithWorldMove. The handler first
 * copies its three arguments into locals. When fiber debugging is on and the context can break, it
 * records those locals with RunnerManager and may pause at a breakpoint. It then reloads the
 * locals from the runner before making the call. EventCall exposes Invoke as the handler delegate.
 */
using CSUtility;
using System;
using Client;
using Client.UI;
using CSUtility.Support.Fiber;
using CSUtility.Support.Runner;
using CSUtility.Support;
using UISystem;
using UISystem.Message;

namespace EventCallBack
{
	public class Class_fe30bdce_d805_433a_a9dc_fc00167f44f0
	{
	    public static void Invoke(UISystem.WinBase sender, UISystem.Message.MouseEventArgs e, CSUtility.Support.Fiber.EventContext context)
	    {
            // Locals, not the parameters, are what reach the final call, so values edited during a
            // break take effect.
            CSUtility.Support.Fiber.EventContext ___context = null;
            UISystem.Message.MouseEventArgs ___e = null;
            UISystem.WinBase ___sender = null;
            try
            {
                ___sender = (UISystem.WinBase)sender;
                ___e = (UISystem.Message.MouseEventArgs)e;
                ___context = (CSUtility.Support.Fiber.EventContext)context;
                // If any of these checks fails, control goes straight to the minimap call with the
                // original arguments.
                if ( CSUtility.Program.EnableFiberDebug &&
                     context != null &&
                     context.CanBreak )
                {
                    // Each value is stored under the same identifier string plus its parameter
                    // name, which the reads after the break must match exactly.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse( "a2c1a0db-da9d-465e-b0d6-7def80784b04" ), "sender", ___sender, typeof( UISystem.WinBase ), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse( "a2c1a0db-da9d-465e-b0d6-7def80784b04" ), "e", ___e, typeof( UISystem.Message.MouseEventArgs ), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse( "a2c1a0db-da9d-465e-b0d6-7def80784b04" ), "context", ___context, typeof( CSUtility.Support.Fiber.EventContext ), true);
                    // This flag starts false, so the pause happens only once it has been set to
                    // true.
                    if ( BreakEnable_a2c1a0db_da9d_465e_b0d6_7def80784b04 )
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse( "fe30bdce-d805-433a-a9dc-fc00167f44f0" ), CSUtility.Support.IHelper.GuidTryParse( "a2c1a0db-da9d-465e-b0d6-7def80784b04" ));
                        // If a stored value has a different type, this cast throws, the catch
                        // logs it, and the minimap call is skipped.
                        ___sender = (UISystem.WinBase)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse( "a2c1a0db-da9d-465e-b0d6-7def80784b04" ), "sender");
                        ___e = (UISystem.Message.MouseEventArgs)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse( "a2c1a0db-da9d-465e-b0d6-7def80784b04" ), "e");
                        ___context = (CSUtility.Support.Fiber.EventContext)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse( "a2c1a0db-da9d-465e-b0d6-7def80784b04" ), "context");
                    }
                }
                Client.UI.MiniMapManagerUI.Instance.ViewMiniMapWithWorldMove(___sender, ___e, ___context);
            }
            catch ( System.Exception __ex__ )
            {
                CCore.Log.FileLog.WriteLine("Class_fe30bdce_d805_433a_a9dc_fc00167f44f0.Invoke调用出错! " + __ex__.ToString(), true);
            }
	    }
	    public static UISystem.WinBase.FWinMouseMove EventCall = Invoke;

		public static bool BreakEnable_a2c1a0db_da9d_465e_b0d6_7def80784b04 = false;
	}
}
