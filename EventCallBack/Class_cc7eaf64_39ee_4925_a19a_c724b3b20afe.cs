/*
 * Forwards a mouse-move event from a skill button to the main interface manager's
 * OnFireSkillButtonMove. When fiber debugging is on and the context allows breaking, it first
 * records sender, event args and context under one node id. If this node's break flag is also set,
 * it pauses and reads the three values back, so the forwarded call gets whatever the debugger left
 * there.
 */
using System;

namespace EventCallBack
{
	public class Class_cc7eaf64_39ee_4925_a19a_c724b3b20afe
	{
		
		public static void Invoke(UISystem.WinBase sender, UISystem.Message.MouseEventArgs e, CSUtility.Support.Fiber.EventContext context)
		{
			// These locals hold the values that are forwarded, so values replaced at a breakpoint
			// take the place of the parameters.
			CSUtility.Support.Fiber.EventContext mlocContext = null;
			UISystem.Message.MouseEventArgs mlocE = null;
			UISystem.WinBase mlocSender = null;
			try
			{
				mlocSender = sender;
				mlocE = e;
				mlocContext = context;
				// The null check runs before CanBreak is read, so a null context skips recording
				// instead of throwing.
				if (CSUtility.Program.EnableFiberDebug && context != null  && context.CanBreak ) 
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(
						context, 
						CSUtility.Support.IHelper.GuidTryParse("dab45978-f3f6-4cdd-a871-aea84a71adf8"),
						"sender",
						mlocSender, 
						typeof(UISystem.WinBase),
						true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(
						context, 
						CSUtility.Support.IHelper.GuidTryParse("dab45978-f3f6-4cdd-a871-aea84a71adf8"),
						"e",
						mlocE, 
						typeof(UISystem.Message.MouseEventArgs),
						true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(
						context, 
						CSUtility.Support.IHelper.GuidTryParse("dab45978-f3f6-4cdd-a871-aea84a71adf8"),
						"context",
						mlocContext, 
						typeof(CSUtility.Support.Fiber.EventContext),
						true);
					// The flag defaults to false, so by default the arguments are only recorded
					// and there is no pause.
					if (BreakEnable_dab45978_f3f6_4cdd_a871_aea84a71adf8)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(
							context,
							CSUtility.Support.IHelper.GuidTryParse("cc7eaf64-39ee-4925-a19a-c724b3b20afe"),
							CSUtility.Support.IHelper.GuidTryParse("dab45978-f3f6-4cdd-a871-aea84a71adf8"));
						// If the debugger stored a value of another type, this cast throws and the
						// catch ends the handler without forwarding.
						mlocSender = (UISystem.WinBase)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("dab45978-f3f6-4cdd-a871-aea84a71adf8"), "sender");
						mlocE = (UISystem.Message.MouseEventArgs)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("dab45978-f3f6-4cdd-a871-aea84a71adf8"), "e");
						mlocContext = (CSUtility.Support.Fiber.EventContext)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("dab45978-f3f6-4cdd-a871-aea84a71adf8"), "context");
					}
				}
				Client.UI.MainUIManager.Instance.OnFireSkillButtonMove(mlocSender, mlocE, mlocContext);
			}
			catch (Exception ex)
			{
				CCore.Log.FileLog.WriteLine("Class_cc7eaf64_39ee_4925_a19a_c724b3b20afe.Invoke调用出错! " + ex.ToString(), true);
			}
		}
		
		/// <summary>
		/// The delegate is built once from Invoke with the mouse-move signature, so it can be
		/// attached as the handler.
		/// </summary>
		public static UISystem.WinBase.FWinMouseMove EventCall = new UISystem.WinBase.FWinMouseMove(Invoke);
		public static bool BreakEnable_dab45978_f3f6_4cdd_a871_aea84a71adf8 = false;
	}
}
