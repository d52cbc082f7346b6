/*
 * Hides the SkillCancelButton on the sender's form when a mouse button is released over the
 * sender. The null root type resolves the sender's root, the button is looked up by name through
 * that root, and Hidden is written to its Visibility. Each step sits behind the same debug
 * check, and a step's value is read back after Break only when its static BreakEnable flag is set.
 * Each BreakEnable field carries the GUID that one step passes to GuidTryParse, so each flag
 * belongs to exactly one step.
 */
using System;
using UISystem;
using CSUtility;

namespace EventCallBack
{
    /// <summary>
    /// 事件回调函数：28104dc8-d3cd-4c04-b8df-ea3b8882fd10
    /// </summary>
	public class Class_28104dc8_d3cd_4c04_b8df_ea3b8882fd10
	{
		/// <summary>
		/// Static delegate wrapping Invoke in the FWinMouseButtonUp signature, created once when
		/// the class is initialized.
		/// </summary>
		public static WinBase.FWinMouseButtonUp EventCall = new WinBase.FWinMouseButtonUp(Invoke);

        /// <summary>
        /// 分类：UI->鼠标
        /// 描述：当鼠标按键在控件上抬起后，设置窗体上SkillCancelButton控件的Visibility。
        /// </summary>
		public static void Invoke(WinBase sender, UISystem.Message.MouseEventArgs e, CSUtility.Support.Fiber.EventContext context)
		{
			string controlName = "";
			UISystem.WinBase button = null;
			System.Type rootType = null;
			UISystem.UIInterface root = null;
			// The Visible starting value is always overwritten before use, so only a debugger
			// replacement at the first step changes what is applied.
			UISystem.Visibility visibility = UISystem.Visibility.Visible;
			try
			{
				visibility = UISystem.Visibility.Hidden ;
				// The check short-circuits, so context is never read when fiber debugging is off.
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context ,CSUtility.Support.IHelper.GuidTryParse("e981cc8a-fde4-47a8-b2cb-b0b72dce26a8") , "输入" ,(object)visibility ,typeof(UISystem.Visibility) ,true );
					if (BreakEnable_e981cc8a_fde4_47a8_b2cb_b0b72dce26a8)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context ,CSUtility.Support.IHelper.GuidTryParse("28104dc8-d3cd-4c04-b8df-ea3b8882fd10") ,CSUtility.Support.IHelper.GuidTryParse("e981cc8a-fde4-47a8-b2cb-b0b72dce26a8"));
						// The unboxing cast throws if the returned value is not a Visibility, and
						// the catch then logs it and ends the handler.
						visibility = (UISystem.Visibility)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e981cc8a-fde4-47a8-b2cb-b0b72dce26a8") , "输入");
					}
				}
				// rootType stays null unless the debugger replaces it, so GetRoot receives null by
				// default.
				System.Type rootType1 = null;
				rootType = rootType1;
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context ,CSUtility.Support.IHelper.GuidTryParse("1591040f-d668-4803-9aa0-9bebcc129533") , "rootType" ,(object)rootType ,typeof(System.Type) ,true );
					if (BreakEnable_1591040f_d668_4803_9aa0_9bebcc129533)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context ,CSUtility.Support.IHelper.GuidTryParse("28104dc8-d3cd-4c04-b8df-ea3b8882fd10") ,CSUtility.Support.IHelper.GuidTryParse("1591040f-d668-4803-9aa0-9bebcc129533"));
						rootType = (System.Type)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("1591040f-d668-4803-9aa0-9bebcc129533") , "rootType");
					}
				}
				// A null sender throws here, and a null root throws at the call below; either way
				// the catch logs it and ends the handler with nothing changed.
				root = sender.GetRoot(rootType);
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// Results are gathered with false as the last argument and are never followed
					// by Break, unlike step inputs, which pass true.
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context ,CSUtility.Support.IHelper.GuidTryParse("1591040f-d668-4803-9aa0-9bebcc129533") , "返回值" ,(object)root ,typeof(UISystem.UIInterface) ,false );
				}
				controlName = "SkillCancelButton";
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context ,CSUtility.Support.IHelper.GuidTryParse("6e213df3-b79a-4c63-87ef-7f963838a3b6") , "controlName" ,(object)controlName ,typeof(string) ,true );
					if (BreakEnable_6e213df3_b79a_4c63_87ef_7f963838a3b6)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context ,CSUtility.Support.IHelper.GuidTryParse("28104dc8-d3cd-4c04-b8df-ea3b8882fd10") ,CSUtility.Support.IHelper.GuidTryParse("6e213df3-b79a-4c63-87ef-7f963838a3b6"));
						controlName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("6e213df3-b79a-4c63-87ef-7f963838a3b6") , "controlName");
					}
				}
				// The lookup runs on root rather than sender, so the button is searched for from
				// root's parent form.
				button = ((UISystem.WinBase)root).FindControlInParentForm(controlName);
				// A missing button ends the handler before its result is reported or any
				// visibility is changed.
				if (button == null)
					return;
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context ,CSUtility.Support.IHelper.GuidTryParse("6e213df3-b79a-4c63-87ef-7f963838a3b6") , "返回值" ,(object)button ,typeof(UISystem.WinBase) ,false );
				}
				button.Visibility = visibility;
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// Reports the value read back from the button after the assignment, under the
					// first step's GUID as its output.
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context ,CSUtility.Support.IHelper.GuidTryParse("e981cc8a-fde4-47a8-b2cb-b0b72dce26a8") , "输出" ,(object)button.Visibility ,typeof(UISystem.Visibility) ,false );
				}
			}
			
			catch(System.Exception ex)
			{
				CCore.Log.FileLog.WriteLine("Class_28104dc8_d3cd_4c04_b8df_ea3b8882fd10.Invoke调用出错! " + ex.ToString(), true);
			}
        }
        /// <summary>
        /// Breakpoint switches, false by default; as static fields, each one applies to every call
        /// of Invoke.
        /// </summary>
        public static bool BreakEnable_e981cc8a_fde4_47a8_b2cb_b0b72dce26a8 = false;
        public static bool BreakEnable_1591040f_d668_4803_9aa0_9bebcc129533 = false;
        public static bool BreakEnable_6e213df3_b79a_4c63_87ef_7f963838a3b6 = false;
	}
}
