/*
 * Sets a joystick control's normal-state UV animation when a mouse button is released over it.
 * EventCall exposes Invoke as the event delegate, and the static break flag decides whether
 * debugging pauses before the assignment.
 */
using System;
namespace EventCallBack
{
    public class Class_8784ce7d_fa39_42e0_982e_31528873c009 
    {
        public static void Invoke( UISystem.WinBase sender , UISystem.Message.MouseEventArgs e, CSUtility.Support.Fiber.EventContext context)
        {
        	object value = null;
        	try
        	{
        		// Value stays null unless a debugger break supplies another one.
        		value = null;
        		if(CSUtility.Program.EnableFiberDebug && context!=null && context.CanBreak)
        		{
        			CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b8ea2547-5de8-42a4-b38b-ac9f9a30ab98"), "输入", value, typeof(object), true);
        			if(BreakEnable_b8ea2547_5de8_42a4_b38b_ac9f9a30ab98)
        			{
        				// After pausing under this handler's and node's GUIDs, the value is read
        				// back, so whatever the debugger holds is what gets assigned.
        				CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("8784ce7d-fa39-42e0-982e-31528873c009"), CSUtility.Support.IHelper.GuidTryParse("b8ea2547-5de8-42a4-b38b-ac9f9a30ab98"));
        				value = CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("b8ea2547-5de8-42a4-b38b-ac9f9a30ab98"), "输入");
        			}
        		}
        		(sender as UISystem.Joysticks.Joysticks).JoysticksNormalState.UVAnim = (UISystem.UVAnim)value;
        		// The output is read back from the control after assignment.
        		if(CSUtility.Program.EnableFiberDebug && context!=null && context.CanBreak)
        		{
        			CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b8ea2547-5de8-42a4-b38b-ac9f9a30ab98"), "输出", (sender as UISystem.Joysticks.Joysticks).JoysticksNormalState.UVAnim, typeof(UISystem.UVAnim), false);
        		}
        	}
        	catch(Exception ex)
        	{
        	    CCore.Log.FileLog.WriteLine("Class_8784ce7d_fa39_42e0_982e_31528873c009.Invoke调用出错! " + ex.ToString(), true);
        	}
        }
        public static UISystem.WinBase.FWinMouseButtonUp EventCall = Invoke;
		/// <summary>
		/// Defaults to false, so debugging only records values and never pauses.
		/// </summary>
		public static bool BreakEnable_b8ea2547_5de8_42a4_b38b_ac9f9a30ab98 = false;
    }
}
