/*
 * Handles a button click by looking up the UI_LoadingRoot form through ReflectionManager.GetUIForm
 * and setting its Visibility to the value prepared first. The work runs as two debug nodes, keyed
 * by the GUIDs 3422a12e… (the visibility value) and 9378beee… (the form lookup). When fiber
 * debugging is on and the context can break, each node records its values in RunnerManager. If
 * that node's BreakEnable flag is set, it pauses and reads the values back, so edits made while
 * paused replace the locals before they are used.
 */
namespace EventCallBack
{
	public class Class_8b60ebf3_64be_4ed6_acf2_9c69cc09378c
	{
		/// <summary>
		/// Delegate wrapping Invoke, in the FWinButtonClick shape the button system expects for its
		/// click handlers.
		/// </summary>
		public static UISystem.Button.FWinButtonClick EventCall = new UISystem.Button.FWinButtonClick(Invoke);
		/// <summary>
		/// Static, so it is shared by every click; while false the visibility node only records
		/// values and never pauses.
		/// </summary>
		public static bool BreakEnable_3422a12e_f173_4bd2_9970_cb63f84b77e3 = false;
		/// <summary>
		/// Same switch for the form-lookup node; it controls whether formName and instanceName can
		/// be edited before the lookup.
		/// </summary>
		public static bool BreakEnable_9378beee_477f_4825_a331_1c3fac27fddd = false;

		public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
		{
			string instanceName_9378beee_477f_4825_a331_1c3fac27fddd = "";
			string formName_9378beee_477f_4825_a331_1c3fac27fddd = "";
			UISystem.UIInterface form_9378beee_477f_4825_a331_1c3fac27fddd = null;
			UISystem.Visibility curtainVisibility_3422a12e_f173_4bd2_9970_cb63f84b77e3 = UISystem.Visibility.Hidden;

			try
			{
				curtainVisibility_3422a12e_f173_4bd2_9970_cb63f84b77e3 = UISystem.Visibility.Visible;
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3422a12e-f173-4bd2-9970-cb63f84b77e3"), "输入", curtainVisibility_3422a12e_f173_4bd2_9970_cb63f84b77e3, typeof(UISystem.Visibility), true);
					if (BreakEnable_3422a12e_f173_4bd2_9970_cb63f84b77e3)
					{
						// Pauses with this handler's GUID and the node's GUID, so the runner can
						// tell which node in which handler stopped.
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("8b60ebf3-64be-4ed6-acf2-9c69cc09378c"), CSUtility.Support.IHelper.GuidTryParse("3422a12e-f173-4bd2-9970-cb63f84b77e3"));
						// Reads back under the same GUID and key used to gather it, and the cast
						// unboxes, so an edited value must still be a Visibility.
						curtainVisibility_3422a12e_f173_4bd2_9970_cb63f84b77e3 = (UISystem.Visibility)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("3422a12e-f173-4bd2-9970-cb63f84b77e3"), "输入");
					}
				}
				formName_9378beee_477f_4825_a331_1c3fac27fddd = "UI_LoadingRoot";

				instanceName_9378beee_477f_4825_a331_1c3fac27fddd = @"";
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("9378beee-477f-4825-a331-1c3fac27fddd"), "formName", formName_9378beee_477f_4825_a331_1c3fac27fddd, typeof(string), true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("9378beee-477f-4825-a331-1c3fac27fddd"), "instanceName", instanceName_9378beee_477f_4825_a331_1c3fac27fddd, typeof(string), true);
					if (BreakEnable_9378beee_477f_4825_a331_1c3fac27fddd)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("8b60ebf3-64be-4ed6-acf2-9c69cc09378c"), CSUtility.Support.IHelper.GuidTryParse("9378beee-477f-4825-a331-1c3fac27fddd"));
						// Read back after the pause so the lookup below uses any edited form name
						// rather than UI_LoadingRoot.
						formName_9378beee_477f_4825_a331_1c3fac27fddd = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("9378beee-477f-4825-a331-1c3fac27fddd"), "formName");
						instanceName_9378beee_477f_4825_a331_1c3fac27fddd = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("9378beee-477f-4825-a331-1c3fac27fddd"), "instanceName");
					}
				}
				form_9378beee_477f_4825_a331_1c3fac27fddd = CCore.Support.ReflectionManager.Instance.GetUIForm(formName_9378beee_477f_4825_a331_1c3fac27fddd, instanceName_9378beee_477f_4825_a331_1c3fac27fddd);
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("9378beee-477f-4825-a331-1c3fac27fddd"), "返回值", form_9378beee_477f_4825_a331_1c3fac27fddd, typeof(UISystem.UIInterface), false);
				}
				((UISystem.WinBase)form_9378beee_477f_4825_a331_1c3fac27fddd).Visibility = curtainVisibility_3422a12e_f173_4bd2_9970_cb63f84b77e3;
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// Reads the property back from the form after assignment, so it records what
					// the form actually holds.
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3422a12e-f173-4bd2-9970-cb63f84b77e3"), "输出", ((UISystem.WinBase)form_9378beee_477f_4825_a331_1c3fac27fddd).Visibility, typeof(UISystem.Visibility), false);
				}
			}
			catch (System.Exception ex)
			{
				CCore.Log.FileLog.WriteLine("Class_8b60ebf3_64be_4ed6_acf2_9c69cc09378c.Invoke调用出错! " + ex.ToString(), true);
			}
		}
	}
}
