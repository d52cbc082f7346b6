/*
 * Handles a mouse-button-down event on a joystick control by finding a texture animation by a
 * fixed id and assigning it as the control's normal-state animation. Invoke runs two stages,
 * lookup and assignment. When fiber debugging is on and the context allows breaking, each stage
 * reports its values to the runner manager. If that stage's break flag is set, it also pauses and
 * then reads the values back, so edits made while paused take effect.
 */
using System;

using CSUtility;
using CSUtility.Support;


namespace EventCallBack
{
    public class Class_f48366c5_5000_4253_9f86_9e428237103f
    {
        public static void Invoke(UISystem.WinBase sender , UISystem.Message.MouseEventArgs e , CSUtility.Support.Fiber.EventContext context)
        {
        // Any exception in the body is caught and logged, so a step that throws ends the handler
        // with earlier assignments kept.
        try
        {
            
		UISystem.UVAnim 输入 = null;
		System.Guid id = CSUtility.Support.IHelper.GuidTryParse("3ce75456-1c1b-4b2d-af08-d1ace41c40f5");
		// Lookup defaults to no file search and an empty path; only the debugger read-back below
		// can change these.
		bool bool_921d1a99_dd57_4848_a58f_7722ff6b8904_bSearchFromFile = false;
		string string_921d1a99_dd57_4848_a58f_7722ff6b8904_strPath = "" ;
		{
			// Every debug block uses this guard: the global flag is on, a context exists, and it
			// allows breaking.
			if (CSUtility.Program.EnableFiberDebug && ( context != null ) && context.CanBreak)
			{
				CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("921d1a99-dd57-4848-a58f-7722ff6b8904"), "id" , id , typeof(System.Guid) , true);
				CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("921d1a99-dd57-4848-a58f-7722ff6b8904"), "bSearchFromFile" , bool_921d1a99_dd57_4848_a58f_7722ff6b8904_bSearchFromFile , typeof(bool) , true);
				CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("921d1a99-dd57-4848-a58f-7722ff6b8904"), "strPath" , string_921d1a99_dd57_4848_a58f_7722ff6b8904_strPath , typeof(string) , true);
				if(BreakEnable_921d1a99_dd57_4848_a58f_7722ff6b8904)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("f48366c5-5000-4253-9f86-9e428237103f"), IHelper.GuidTryParse("921d1a99-dd57-4848-a58f-7722ff6b8904"));
					// After Break, the locals are overwritten with whatever the debugger holds,
					// and the casts assume the types are unchanged.
					id = (System.Guid)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("921d1a99-dd57-4848-a58f-7722ff6b8904"), "id");
					bool_921d1a99_dd57_4848_a58f_7722ff6b8904_bSearchFromFile = (bool)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("921d1a99-dd57-4848-a58f-7722ff6b8904"), "bSearchFromFile");
					string_921d1a99_dd57_4848_a58f_7722ff6b8904_strPath = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("921d1a99-dd57-4848-a58f-7722ff6b8904"), "strPath");
				}
			}
		}
		var 返回值 = UISystem.UVAnimMgr.Instance.Find(id , bool_921d1a99_dd57_4848_a58f_7722ff6b8904_bSearchFromFile , string_921d1a99_dd57_4848_a58f_7722ff6b8904_strPath);
		// When no animation is found, the joystick is left untouched.
		if( 返回值 == null)
		{
			return;
		}
		if (CSUtility.Program.EnableFiberDebug && ( context != null ) && context.CanBreak)
		{
			// The result is reported with a final argument of false, while inputs are reported
			// with true.
			CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("921d1a99-dd57-4848-a58f-7722ff6b8904"), "返回值" , 返回值 , typeof(UISystem.UVAnim) , false);
		}
		输入 = 返回值;
		if (CSUtility.Program.EnableFiberDebug && ( context != null ) && context.CanBreak)
		{
			CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5af94208-47f7-4711-b316-2c8b53cb75eb"), "输入" , 输入 , typeof(UISystem.UVAnim) , true);
			if(BreakEnable_5af94208_47f7_4711_b316_2c8b53cb75eb)
			{
				CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("f48366c5-5000-4253-9f86-9e428237103f"), IHelper.GuidTryParse("5af94208-47f7-4711-b316-2c8b53cb75eb"));
				输入 = (UISystem.UVAnim)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("5af94208-47f7-4711-b316-2c8b53cb75eb"), "输入");
			}
		}
		(sender as UISystem.Joysticks.Joysticks).JoysticksNormalState.UVAnim = 输入;
		if (CSUtility.Program.EnableFiberDebug && ( context != null ) && context.CanBreak)
		{
			// Reads back from the control rather than the local, so the value actually stored is
			// reported.
			CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("5af94208-47f7-4711-b316-2c8b53cb75eb"), "输出" , (sender as UISystem.Joysticks.Joysticks).JoysticksNormalState.UVAnim , typeof(UISystem.UVAnim) , false);
		}
	}
	catch(Exception ex)
	{
		CCore.Log.FileLog.WriteLine("Class_f48366c5_5000_4253_9f86_9e428237103f.Invoke调用出错! " + ex.ToString(), true);
	}
	}
	/// <summary>
	/// A static delegate field lets Invoke be attached to a mouse-button-down event without an
	/// instance.
	/// </summary>
	public static UISystem.WinBase.FWinMouseButtonDown EventCall = Invoke;
	/// <summary>
	/// Both flags start false, so neither stage pauses until something sets them.
	/// </summary>
	public static bool BreakEnable_921d1a99_dd57_4848_a58f_7722ff6b8904 = false;
	public static bool BreakEnable_5af94208_47f7_4711_b316_2c8b53cb75eb = false;
}
}
