/*
 * Converts a zero radian value to degrees whenever a key is pressed in the window. Both the input
 * and the result are reported to the debug runner under the same node identifier. The static break
 * flag decides whether the handler pauses after the input is gathered and before the conversion
 * runs, which lets a debugger replace the zero input.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using CSUtility;
using CSUtility.Component;
using CSUtility.Support;
using CSUtility.Support.Fiber;
using CSUtility.Support.Runner;
using UISystem;
using UISystem.Message;

namespace EventCallBack {
	public class Class_18ac9dd7_8d8a_46cc_9aec_430f99c49531
	{
		/// <summary>
		/// Holding Invoke in a static delegate field lets the window system subscribe the handler
		/// without creating an instance.
		/// </summary>
		public static UISystem.WinBase.FWinKeyDown EventCall = new UISystem.WinBase.FWinKeyDown(Invoke);

		public static void Invoke(UISystem.WinBase sender, UISystem.Message.KeyEventArgs e, CSUtility.Support.Fiber.EventContext context)
		{
			double radian = 0;
			double 返回值 = 0;
			try
			{

				//[Start] get data
				radian = 0;
				// All three checks must pass before anything is reported, so a null context skips
				// debugging entirely.
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// The trailing flag is true here for the input and false when the result is
					// reported below.
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ccaa440f-d670-4c8d-800f-0bd992f98e2e"), "radian", (double)radian, typeof(double), true);
					if (BreakEnable_ccaa440f_d670_4c8d_800f_0bd992f98e2e)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context,  CSUtility.Support.IHelper.GuidTryParse("18ac9dd7-8d8a-46cc-9aec-430f99c49531"), CSUtility.Support.IHelper.GuidTryParse("ccaa440f-d670-4c8d-800f-0bd992f98e2e"));
						// Reading the value again after Break picks up any value the debugger
						// changed. The cast expects the runner to return a boxed double.
						radian = (double)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("ccaa440f-d670-4c8d-800f-0bd992f98e2e"), "radian");
					}
				}
				//[End] get data


				//[Start] 代码块

					返回值 = CSUtility.Support.Math.Radian2Degree(radian);
				//[End] 代码块


				//[Start] put data
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// The result goes under the same node identifier as the input but with the
					// name 返回值.
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ccaa440f-d670-4c8d-800f-0bd992f98e2e"), "返回值", (double)返回值, typeof(double), false);
				}
				//[End] put data
			}
			catch(System.Exception ex)
			{
				CCore.Log.FileLog.WriteLine("Class_18ac9dd7_8d8a_46cc_9aec_430f99c49531.Invoke调用出错! " + ex.ToString(), true);
			}
			finally
			{
				
			}
		}

		/// <summary>
		/// The flag is public, static and false by default, so every call shares it and none pauses
		/// until it is set.
		/// </summary>
		public static bool BreakEnable_ccaa440f_d670_4c8d_800f_0bd992f98e2e = false;
	}
}
