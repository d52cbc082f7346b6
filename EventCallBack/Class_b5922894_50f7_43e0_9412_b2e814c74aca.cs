/*
 * Exposes the left-screen mouse-move handler as the static delegate EventCall, which wraps Invoke.
 * Invoke stores its three arguments with RunnerManager under one shared GUID key, optionally
 * pauses there, then reads them back by name before calling LeftScreenMove.
 */
using System;

namespace EventCallBack
{
    public class Class_b5922894_50f7_43e0_9412_b2e814c74aca
    {
        public static void Invoke(UISystem.WinBase sender, UISystem.Message.MouseEventArgs e, CSUtility.Support.Fiber.EventContext context)
        {
			CSUtility.Support.Fiber.EventContext event_Context_75923d0d_4d29_4d86_98ed_903bbb7e4ad6 = null;
			UISystem.Message.MouseEventArgs event_e_75923d0d_4d29_4d86_98ed_903bbb7e4ad6 = null;
			UISystem.WinBase event_Sender_75923d0d_4d29_4d86_98ed_903bbb7e4ad6 = null;
			try
			{
				event_Sender_75923d0d_4d29_4d86_98ed_903bbb7e4ad6 = sender;
				event_e_75923d0d_4d29_4d86_98ed_903bbb7e4ad6 = e;
				event_Context_75923d0d_4d29_4d86_98ed_903bbb7e4ad6 = context;
				// All three conditions must hold before RunnerManager sees the call; a null
				// context skips debugging entirely.
				if(CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("75923d0d-4d29-4d86-98ed-903bbb7e4ad6"), "sender", event_Sender_75923d0d_4d29_4d86_98ed_903bbb7e4ad6, typeof(UISystem.WinBase), true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("75923d0d-4d29-4d86-98ed-903bbb7e4ad6"), "e", event_e_75923d0d_4d29_4d86_98ed_903bbb7e4ad6, typeof(UISystem.Message.MouseEventArgs), true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("75923d0d-4d29-4d86-98ed-903bbb7e4ad6"), "context", event_Context_75923d0d_4d29_4d86_98ed_903bbb7e4ad6, typeof(CSUtility.Support.Fiber.EventContext), true);

					// The flag is static, so it affects every invocation, and it starts false.
					if(BreakEnable_75923d0d_4d29_4d86_98ed_903bbb7e4ad6)
					{
						 CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("b5922894-50f7-43e0-9412-b2e814c74aca"), CSUtility.Support.IHelper.GuidTryParse("75923d0d-4d29-4d86-98ed-903bbb7e4ad6"));
						// The three reads use the same GUID key and names that the gather calls
						// used. If a returned value has the wrong type, the cast throws, the catch
						// logs it, and LeftScreenMove is never called.
						sender = (UISystem.WinBase)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("75923d0d-4d29-4d86-98ed-903bbb7e4ad6"), "sender");
						e = (UISystem.Message.MouseEventArgs)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("75923d0d-4d29-4d86-98ed-903bbb7e4ad6"), "e");
						context = (CSUtility.Support.Fiber.EventContext)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("75923d0d-4d29-4d86-98ed-903bbb7e4ad6"), "context");
					}
				}
				// This runs whether or not the debug path ran, using the original or the read-back
				// arguments.
				Client.UI.MainUIManager.Instance.LeftScreenMove(sender, e, context);
			}
            catch(System.Exception ex)
			{
                CCore.Log.FileLog.WriteLine("Class_b5922894_50f7_43e0_9412_b2e814c74aca.Invoke调用出错! " + ex.ToString(), true);
            }
		}
		
		/// <summary>
		/// The delegate is created once, when the class is initialised.
		/// </summary>
		public static UISystem.WinBase.FWinMouseMove EventCall = new UISystem.WinBase.FWinMouseMove(Invoke);
		public static bool BreakEnable_75923d0d_4d29_4d86_98ed_903bbb7e4ad6 = false;
	}
}
