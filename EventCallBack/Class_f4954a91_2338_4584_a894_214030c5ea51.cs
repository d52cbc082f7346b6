/*
 * Opens a named form, parents it to the game's UI root and hands it to the stage's
 * InitRoleSelectStage. Each step is followed by a debug block keyed by a node GUID. When
 * EnableFiberDebug is on and the context can break, that block records the step's values with
 * RunnerManager. If the node's BreakEnable flag is also set, it pauses and reads the values back,
 * so edits made while paused replace the locals. Any exception is logged and ends the callback.
 */
using System;
using CCore.Support;
using CSUtility.Support;
using CSUtility.Support.Runner;
using CSUtility.Support.Fiber;
using CCore.Game;
using Client;
using UISystem;
namespace EventCallBack
{
    public class Class_f4954a91_2338_4584_a894_214030c5ea51
    {
        /// <summary>
        /// Matches FStageEnterCB so EventCall can wrap it. If stage is not a
        /// Client.Stage.RoleSelect, the final cast yields null, the call throws, and the catch
        /// logs it.
        /// </summary>
        public static void Invoke(CCore.Game.Game game, CCore.Game.IStage stage, CSUtility.Support.Fiber.EventContext context)
        {
            // Count handed to InitRoleSelectStage together with the form; it is set to 10 before
            // the last debug block, which may replace it.
            var 局部变量_ui_uiform = 0;
			WinForm 局部变量_uiform = null;
			string 局部变量_instanceName = "";
			string 局部变量_formName = "";
			UIInterface 返回值_uiinterface = null;
            GameUIRoot 局部变量_root = null;
            try 
            {
				// A Root that is not a GameUIRoot throws an InvalidCastException here, so nothing
				// else in the callback runs.
				局部变量_root = (CCore.Game.GameUIRoot)game.RootUIMsg.Root;
				// The same guard opens every debug block. With debugging off, or a null or
				// non-breakable context, no values are recorded and there is no pause.
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("9a507b2d-6cbe-4277-90b5-5c399e265d0b"), "输入", 局部变量_root, typeof(CCore.Game.GameUIRoot), true);
					if (BreakEnable_9a507b2d_6cbe_4277_90b5_5c399e265d0b)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("f4954a91-2338-4584-a894-214030c5ea51"), CSUtility.Support.IHelper.GuidTryParse("9a507b2d-6cbe-4277-90b5-5c399e265d0b"));
						// Reading the value back after Break lets a root changed during the pause
						// be the one the form is attached to.
						局部变量_root = (CCore.Game.GameUIRoot)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("9a507b2d-6cbe-4277-90b5-5c399e265d0b"), "输入");
					}
				}
				// Both names go unchanged to GetUIForm unless edited during a debug pause.
				局部变量_formName = ("HeroSelect" as string );
				局部变量_instanceName = ("" as string );
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("bb2e0f51-a82e-42d0-b614-3211794dc106"), "formName", 局部变量_formName, typeof(string), true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("bb2e0f51-a82e-42d0-b614-3211794dc106"), "instanceName", 局部变量_instanceName, typeof(string), true);
					if (BreakEnable_bb2e0f51_a82e_42d0_b614_3211794dc106)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("f4954a91-2338-4584-a894-214030c5ea51"), CSUtility.Support.IHelper.GuidTryParse("bb2e0f51-a82e-42d0-b614-3211794dc106"));
						局部变量_formName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("bb2e0f51-a82e-42d0-b614-3211794dc106"), "formName");
						局部变量_instanceName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("bb2e0f51-a82e-42d0-b614-3211794dc106"), "instanceName");
					}
				}
				// The lookup result is typed UIInterface, so the code below must check that it is
				// a WinForm before using Parent.
				返回值_uiinterface = CCore.Support.ReflectionManager.Instance.GetUIForm(局部变量_formName, 局部变量_instanceName);
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("bb2e0f51-a82e-42d0-b614-3211794dc106"), "返回值", 返回值_uiinterface, typeof(UISystem.UIInterface), false);
				}
				// A null result or a non-WinForm ends the callback here, so no form is attached
				// and the stage is not initialised.
				if (返回值_uiinterface as UISystem.WinForm == null) 
				{
					return;
				}
				(返回值_uiinterface as UISystem.WinForm).Parent = 局部变量_root;
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// Records the parent after assignment, so the debugger can confirm the form
					// now hangs under the root.
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("9a507b2d-6cbe-4277-90b5-5c399e265d0b"), "输出", (返回值_uiinterface as UISystem.WinForm).Parent, typeof(UISystem.UIInterface), false);
				}
				// Repeats the WinForm test from above with the same outcome, returning before the
				// stage is initialised.
				if (返回值_uiinterface as UISystem.WinForm == null) 
				{
					return;
				}
				局部变量_uiform = (返回值_uiinterface as UISystem.WinForm);
				局部变量_ui_uiform = 10;
				if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
				{
					// Both values are recorded under one node, and the Break below can replace
					// either before the stage receives them.
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8c84a5ee-2a09-4bfd-a996-dac51f556370"), "uiForm", 局部变量_uiform, typeof(UISystem.WinForm), true);
					CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8c84a5ee-2a09-4bfd-a996-dac51f556370"), "count", 局部变量_ui_uiform, typeof(int), true);
					if (BreakEnable_8c84a5ee_2a09_4bfd_a996_dac51f556370)
					{
						CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("f4954a91-2338-4584-a894-214030c5ea51"), CSUtility.Support.IHelper.GuidTryParse("8c84a5ee-2a09-4bfd-a996-dac51f556370"));
						局部变量_uiform = (UISystem.WinForm)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("8c84a5ee-2a09-4bfd-a996-dac51f556370"), "uiForm");
						局部变量_ui_uiform = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("8c84a5ee-2a09-4bfd-a996-dac51f556370"), "count");
					}
				}
				(stage as Client.Stage.RoleSelect).InitRoleSelectStage(局部变量_uiform, 局部变量_ui_uiform);
	
            }
            catch(Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_f4954a91_2338_4584_a894_214030c5ea51.Invoke调用出错! " + ex.ToString(), true);
            }
        }

        // 回调的实例
        public static CCore.Game.StageCallBack.FStageEnterCB EventCall = new CCore.Game.StageCallBack.FStageEnterCB(Invoke);
		
		/// <summary>
		/// Each flag arms the pause for the debug block with the matching GUID. All start false, so
		/// these blocks only record values until a flag is set.
		/// </summary>
		public static bool              BreakEnable_9a507b2d_6cbe_4277_90b5_5c399e265d0b = false;
		public static bool              BreakEnable_bb2e0f51_a82e_42d0_b614_3211794dc106 = false;
		public static bool              BreakEnable_8c84a5ee_2a09_4bfd_a996_dac51f556370 = false;
    }
}
