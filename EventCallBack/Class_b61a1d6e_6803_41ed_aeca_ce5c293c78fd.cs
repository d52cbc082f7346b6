/*
 * Sets the form named UI_Server to Visible when a button is clicked, through one static handler
 * exposed as a click delegate. Invoke runs two steps in order: it fixes the visibility value, then
 * resolves the form and assigns that value to it. Around each step, when fiber debugging is on and
 * the context is present and can break, it hands its current values to the runner manager under a
 * node guid. If that node's break flag is set, it pauses and reads the values back, so a debugger
 * can replace them before they are used.
 */
namespace EventCallBack
{
	public class Class_b61a1d6e_6803_41ed_aeca_ce5c293c78fd
	{
		/// <summary>
		/// Wraps Invoke so the UI system can register it as a click callback; it is created once,
		/// when the class is first used.
		/// </summary>
		public static UISystem.Button.FWinButtonClick EventCall = new UISystem.Button.FWinButtonClick(Invoke);
		/// <summary>
		/// Per-node pause switches; both start false, so no pause happens unless something sets
		/// them.
		/// </summary>
		public static bool BreakEnable_8e91b16d_3ba8_4178_a28f_35677e953820 = false;
		public static bool BreakEnable_974df029_9a6a_4a18_ae54_664753954f8e = false;
		

		/// <summary>
		/// Only context is read; sender and beh are unused, and a null context skips every debug
		/// step.
		/// </summary>
		public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
		{
			string lg_97319830_9ace_42e5_9709_ee7a6fced316_formName = "";
			string lg_97319830_9ace_42e5_9709_ee7a6fced316_instanceName = "";
			UISystem.UIInterface lg_97319830_9ace_42e5_9709_ee7a6fced316_返回值 = null;
			UISystem.Visibility l9182673a_bbc3_49b9_91b6_c871a9a26e1d_输出 = UISystem.Visibility.Visible;
			try
			{
				l9182673a_bbc3_49b9_91b6_c871a9a26e1d_输出 = UISystem.Visibility.Visible;
				if(CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// Records the chosen visibility under the first node's guid before the
					// optional pause.
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8e91b16d-3ba8-4178-a28f-35677e953820"), "输入", l9182673a_bbc3_49b9_91b6_c871a9a26e1d_输出, typeof(UISystem.Visibility), true);
					if(BreakEnable_8e91b16d_3ba8_4178_a28f_35677e953820)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("b61a1d6e-6803-41ed-aeca-ce5c293c78fd"), CSUtility.Support.IHelper.GuidTryParse("8e91b16d-3ba8-4178-a28f-35677e953820"));
						// After Break returns, the value stored under that label is cast back and
						// replaces Visible, so a debugger edit changes what the form receives.
						l9182673a_bbc3_49b9_91b6_c871a9a26e1d_输出 = (UISystem.Visibility)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("8e91b16d-3ba8-4178-a28f-35677e953820"), "输入");
					}
				}
				lg_97319830_9ace_42e5_9709_ee7a6fced316_formName = "UI_Server";
				lg_97319830_9ace_42e5_9709_ee7a6fced316_instanceName = "";
				if(CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("974df029-9a6a-4a18-ae54-664753954f8e"), "formName", lg_97319830_9ace_42e5_9709_ee7a6fced316_formName, typeof(string), true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("974df029-9a6a-4a18-ae54-664753954f8e"), "instanceName", lg_97319830_9ace_42e5_9709_ee7a6fced316_instanceName, typeof(string), true);
					if(BreakEnable_974df029_9a6a_4a18_ae54_664753954f8e)
					{
						// Pauses at the second node; both names are re-read afterwards, so a
						// debugger could redirect the lookup to another form.
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("b61a1d6e-6803-41ed-aeca-ce5c293c78fd"), CSUtility.Support.IHelper.GuidTryParse("974df029-9a6a-4a18-ae54-664753954f8e"));
						lg_97319830_9ace_42e5_9709_ee7a6fced316_formName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("974df029-9a6a-4a18-ae54-664753954f8e"), "formName");
						lg_97319830_9ace_42e5_9709_ee7a6fced316_instanceName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("974df029-9a6a-4a18-ae54-664753954f8e"), "instanceName");
					}
				}
				// The result is recorded with false as the last argument, unlike the inputs above,
				// which pass true.
				lg_97319830_9ace_42e5_9709_ee7a6fced316_返回值 = CCore.Support.ReflectionManager.Instance.GetUIForm(lg_97319830_9ace_42e5_9709_ee7a6fced316_formName, lg_97319830_9ace_42e5_9709_ee7a6fced316_instanceName);
				if(CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("974df029-9a6a-4a18-ae54-664753954f8e"), "返回值", lg_97319830_9ace_42e5_9709_ee7a6fced316_返回值, typeof(UISystem.UIInterface), false);
				}
				((UISystem.WinBase)lg_97319830_9ace_42e5_9709_ee7a6fced316_返回值).Visibility = l9182673a_bbc3_49b9_91b6_c871a9a26e1d_输出;
				if(CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// Reads the visibility back from the form after the assignment, so the
					// recorded value is what the form now holds.
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8e91b16d-3ba8-4178-a28f-35677e953820"), "输出", ((UISystem.WinBase)lg_97319830_9ace_42e5_9709_ee7a6fced316_返回值).Visibility, typeof(UISystem.Visibility), false);
				}
			}
			catch(System.Exception np)
			{
				CCore.Log.FileLog.WriteLine("Class_b61a1d6e_6803_41ed_aeca_ce5c293c78fd.Invoke调用出错! " + np.ToString(), true);
			}
		}
	}
}
