/*
 * Handles mouse-enter on an image element by loading a UV animation with a fixed id and assigning
 * it to the image's state. Control runs in a straight line: parse the id, call
 * UVAnimMgr.Instance.Find, copy the result into a second local, then write it to the event source.
 * When fiber debugging is active, each step records its inputs and outputs with RunnerManager.
 * Either breakpoint flag can pause the step and reload its values, so a debugger can change them.
 */
using System;
using CSUtility.Support;
using CSUtility.Component;
using CSUtility.Helper;
using CSUtility;
using UISystem;
namespace EventCallBack
{
	public class Class_a7049b68_19e5_453a_9044_7b0adac3a56c
	{
		/// <summary>
		/// Callers subscribe through this delegate field, which points at Invoke; assigning another
		/// FWinMouseEnter here changes what runs for every subscriber.
		/// </summary>
		public static UISystem.WinBase.FWinMouseEnter EventCall = Invoke;
		/// <summary>
		/// These static flags are shared by all calls. Each one arms the pause for one step, and
		/// each is read only when debugging is active.
		/// </summary>
		public static bool BreakEnable_2f01bae1_966f_4545_a97d_4fc7e9b1c2d9 = false;
		public static bool BreakEnable_1a6d85a8_9549_4010_a94a_ed66caabc611 = false;
		/// <summary>
		/// The pt parameter is never read; only e.Source and context affect the result.
		/// </summary>
		public static void Invoke(ref CSUtility.Support.Point pt, UISystem.Message.RoutedEventArgs e, CSUtility.Support.Fiber.EventContext context)
		{   try {
            			#region ---------------定义局部变量---------------
			UISystem.UVAnim 脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_1 = null;
			string 脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_0 = "";
			bool 脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_4 = false;
			System.Guid 脚本节点输出_2f01bae1_966f_4545_a97d_4fc7e9b1c2d9_0;
			脚本节点输出_2f01bae1_966f_4545_a97d_4fc7e9b1c2d9_0 = default(System.Guid);
			UISystem.UVAnim 脚本节点输出_2f01bae1_966f_4545_a97d_4fc7e9b1c2d9_3 = null;
			#endregion
			#region ---------------逻辑体---------------
			// The id is parsed again on every call.
			脚本节点输出_2f01bae1_966f_4545_a97d_4fc7e9b1c2d9_0 = 
				CSUtility.Support.IHelper.GuidTryParse("af7731cd-b863-47e2-963c-47bb0f4344cd");
			脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_0 = "";
			// Find receives the id, this false flag and the empty path, which are recorded as id,
			// bSearchFromFile and strPath.
			脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_4 = 
				false;
			// All three conditions must hold, and the context null check comes before CanBreak is
			// read, so a null context skips debugging without throwing.
			if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
				CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2f01bae1-966f-4545-a97d-4fc7e9b1c2d9"), "id", 脚本节点输出_2f01bae1_966f_4545_a97d_4fc7e9b1c2d9_0, typeof(System.Guid), true);
				CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2f01bae1-966f-4545-a97d-4fc7e9b1c2d9"), "bSearchFromFile", 脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_4, typeof(bool), true);
				CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2f01bae1-966f-4545-a97d-4fc7e9b1c2d9"), "strPath", 脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_0, typeof(string), true);
				if (BreakEnable_2f01bae1_966f_4545_a97d_4fc7e9b1c2d9)
				{
					// Break is called before the values are read back, so edits made while paused
					// replace the locals; a value of the wrong type makes its cast throw.
					CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("a7049b68-19e5-453a-9044-7b0adac3a56c"), CSUtility.Support.IHelper.GuidTryParse("2f01bae1-966f-4545-a97d-4fc7e9b1c2d9"));
					脚本节点输出_2f01bae1_966f_4545_a97d_4fc7e9b1c2d9_0 = (System.Guid)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("2f01bae1-966f-4545-a97d-4fc7e9b1c2d9"), "id");
					脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_4 = (bool)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("2f01bae1-966f-4545-a97d-4fc7e9b1c2d9"), "bSearchFromFile");
					脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_0 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("2f01bae1-966f-4545-a97d-4fc7e9b1c2d9"), "strPath");
				}
			}
			脚本节点输出_2f01bae1_966f_4545_a97d_4fc7e9b1c2d9_3 = 
				UISystem.UVAnimMgr.Instance.Find(脚本节点输出_2f01bae1_966f_4545_a97d_4fc7e9b1c2d9_0, 脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_4, 脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_0);
			// When no animation is found, the handler ends before touching the element.
			if (脚本节点输出_2f01bae1_966f_4545_a97d_4fc7e9b1c2d9_3 == null)
				return;
			if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
				CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2f01bae1-966f-4545-a97d-4fc7e9b1c2d9"), "返回值", 脚本节点输出_2f01bae1_966f_4545_a97d_4fc7e9b1c2d9_3, typeof(UISystem.UVAnim), false);
			}
			// Copying into a separate local lets the second breakpoint replace the animation
			// without changing the Find result.
			脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_1 = 
				脚本节点输出_2f01bae1_966f_4545_a97d_4fc7e9b1c2d9_3;
			if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
				CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("1a6d85a8-9549-4010-a94a-ed66caabc611"), "输入", 脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_1, typeof(UISystem.UVAnim), true);
				if (BreakEnable_1a6d85a8_9549_4010_a94a_ed66caabc611)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("a7049b68-19e5-453a-9044-7b0adac3a56c"), CSUtility.Support.IHelper.GuidTryParse("1a6d85a8-9549-4010-a94a-ed66caabc611"));
					脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_1 = (UISystem.UVAnim)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("1a6d85a8-9549-4010-a94a-ed66caabc611"), "输入");
				}
			}
			// If Source is not an Image, the cast throws and nothing is assigned; a null Source
			// returns early.
			if ((UISystem.Image)e.Source == null)
				return;
			((UISystem.Image)e.Source).State.UVAnim = 
				脚本节点输出_a7049b68_19e5_453a_9044_7b0adac3a56c_1;
			if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
				// The value is read back from the element, so the recorded value is the one
				// actually stored there.
				CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("1a6d85a8-9549-4010-a94a-ed66caabc611"), "输出", ((UISystem.Image)e.Source).State.UVAnim, typeof(UISystem.UVAnim), false);
			}
			#endregion
			}
            	catch(Exception ex)
            	{
            	    CCore.Log.FileLog.WriteLine("Class_a7049b68_19e5_453a_9044_7b0adac3a56c.Invoke调用出错! " + ex.ToString(), true);
            	}

		}	
	}
}
