/*
 * Hides a form by setting its Visibility to Collapsed when a button is clicked. Invoke runs two
 * steps, each tied to a node id: first the Visibility value, then the lookup of the form by form
 * name and instance name. When fiber debugging is on and the context can break, each step reports
 * its values to the RunnerManager. If that node's BreakEnable flag is set, the step pauses and
 * reads the values back, so a debugger can replace them before they are used. Any exception is
 * logged and ends the handler.
 */
#pragma warning disable
using System;
using CSUtility;
using CSUtility.Support;
using UISystem;
using EventCallBack;
using CSUtility.Support.Runner;
namespace EventCallBack
{
	/// <summary>
	/// 这个类可以用来调用普通按钮的点击事件
	/// </summary>
	public class Class_da921560_d8bc_4e82_a6c5_e2f71dd62ddf	
	{
		/// <summary>
		/// 将输入/输出信息中的Visibility，置为不可见
		/// </summary>
		/// <param name="sender">准备被调用的事件所属的按钮类型WinButton控件</param>
		public static void Invoke(WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
		{
			string instanceName = "";
			string formName = "";
			UIInterface outputUI = null;
			// Collapsed is the value written to the form unless a debugger replaces it at the
			// first breakpoint.
			UISystem.Visibility visb = Visibility.Collapsed;
			try
			{
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("09011c20-90d5-421d-8c15-edc3cd89d9b3"), "输入", visb, typeof(UISystem.Visibility), true);
					if (BreakEnable_09011c20_90d5_421d_8c15_edc3cd89d9b3)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("da921560-d8bc-4e82-a6c5-e2f71dd62ddf"), CSUtility.Support.IHelper.GuidTryParse("09011c20-90d5-421d-8c15-edc3cd89d9b3"));
						// Reading the value back after Break is what lets an edited value take
						// effect; the cast unboxes, so the stored value must still be a
						// Visibility.
						visb = (UISystem.Visibility)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("09011c20-90d5-421d-8c15-edc3cd89d9b3"), "输入");
					}
				}
				#region it节点内部代码
				formName = @"UI_Server";
				// An empty instance name is passed to GetUIForm together with the form name.
				instanceName = @"";
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("502ebb35-38ad-404e-bf35-91dd48732574"), "formName", formName, typeof(System.String), true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("502ebb35-38ad-404e-bf35-91dd48732574"), "instanceName", instanceName, typeof(System.String), true);
					if (BreakEnable_502ebb35_38ad_404e_bf35_91dd48732574)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("da921560-d8bc-4e82-a6c5-e2f71dd62ddf"), CSUtility.Support.IHelper.GuidTryParse("502ebb35-38ad-404e-bf35-91dd48732574"));
						// "as" yields null rather than throwing if the stored value is not a
						// string, and that null is then passed to GetUIForm.
						formName = CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("502ebb35-38ad-404e-bf35-91dd48732574"), "formName") as System.String;
						instanceName = CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("502ebb35-38ad-404e-bf35-91dd48732574"), "instanceName") as System.String;
					}
				}
				outputUI = CCore.Support.ReflectionManager.Instance.GetUIForm(formName, instanceName);
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// Inputs are gathered with true as the last argument and results with false.
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("502ebb35-38ad-404e-bf35-91dd48732574"), "返回值", outputUI, typeof(UISystem.UIInterface), false);
				}
				((WinBase)outputUI).Visibility = visb;
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("09011c20-90d5-421d-8c15-edc3cd89d9b3"), "输出", ((WinBase)outputUI).Visibility, typeof(UISystem.Visibility), false);
				}
				#endregion
			}
			catch (System.Exception ex)
			{
				CCore.Log.FileLog.WriteLine("Class_da921560_d8bc_4e82_a6c5_e2f71dd62ddf.Invoke调用出错! " + ex.ToString(), true);
			}
		}
		/// <summary>
		/// Wraps Invoke as an FWinButtonClick delegate, created once when the class is initialized.
		/// </summary>
		public static UISystem.Button.FWinButtonClick EventCall = new UISystem.Button.FWinButtonClick(Invoke);
		/// <summary>
		/// Each flag enables the pause for its node; both start false, so until one is set Invoke
		/// only gathers values and never stops.
		/// </summary>
		public static bool BreakEnable_09011c20_90d5_421d_8c15_edc3cd89d9b3 = false;
		public static bool BreakEnable_502ebb35_38ad_404e_bf35_91dd48732574 = false;
	}
}
#pragma warning restore
