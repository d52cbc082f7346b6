/*
 * GameUpdateStage's leave: DestroyGameUpdateStage drops the download handlers that
 * InitGameUpdateStage added and starts the full-package download; then "GameUpdate", the form
 * InitGameUpdateStage put under the UI root, is looked up and given a null parent, as 061 does
 * for "selectmode". One debug node per step, as in the handlers beside.
 */
using System;

namespace EventCallBack
{
    public partial class Class_988465de_7a04_494c_8024_57ab5ec8e1b2
    {
        /// <summary>
        /// Ends the update stage and then detaches its UI form. It casts stage to GameUpdateStage,
        /// calls DestroyGameUpdateStage with the game, looks up the form "GameUpdate" with an empty
        /// instance name through ReflectionManager, and passes a null parent to that form's
        /// SetParent. Each of the three steps has its own debug node. When fiber debugging is on
        /// and the context can break, the step's inputs are reported to RunnerManager under that
        /// node's id. If the node's BreakEnable flag is set, execution pauses and the inputs are
        /// read back, so values edited in the debugger replace them.
        /// </summary>
        public static void Invoke(CCore.Game.Game game, CCore.Game.IStage stage, CSUtility.Support.Fiber.EventContext context)
        {
            CCore.Game.Game var_game = null;
            UISystem.UIInterface var_RetValue = null;
            string var_instanceName = "";
            string var_formName = "";
            UISystem.UIInterface var_ret = null;
            try
            {
                var_game = game;
                // The game is held in a local so a breakpoint can swap what DestroyGameUpdateStage
                // receives. If stage is not a GameUpdateStage, the cast throws into the catch and
                // the form lookup never runs.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7eeb81a7-e736-4dc4-abcb-c65ff7c73d32"), "game", var_game, typeof(CCore.Game.Game), true);
                    if (BreakEnable_7eeb81a7_e736_4dc4_abcb_c65ff7c73d32)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("988465de-7a04-494c-8024-57ab5ec8e1b2"), CSUtility.Support.IHelper.GuidTryParse("7eeb81a7-e736-4dc4-abcb-c65ff7c73d32"));
                        // If the debugger stores a value that is not a Game, this cast throws, and
                        // the handler ends before the stage is destroyed.
                        var_game = (CCore.Game.Game)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7eeb81a7-e736-4dc4-abcb-c65ff7c73d32"), "game");
                    }
                }
                ((CCore.Game.GameUpdateStage)stage).DestroyGameUpdateStage(var_game);
                var_formName = "GameUpdate";
                var_instanceName = "";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Both lookup inputs are reported under one node, so they share a single pause
                    // flag and are read back together after the break.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8d5e94fe-5a19-4583-8b08-01844422969d"), "formName", var_formName, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8d5e94fe-5a19-4583-8b08-01844422969d"), "instanceName", var_instanceName, typeof(string), true);
                    if (BreakEnable_8d5e94fe_5a19_4583_8b08_01844422969d)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("988465de-7a04-494c-8024-57ab5ec8e1b2"), CSUtility.Support.IHelper.GuidTryParse("8d5e94fe-5a19-4583-8b08-01844422969d"));
                        var_formName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("8d5e94fe-5a19-4583-8b08-01844422969d"), "formName");
                        var_instanceName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("8d5e94fe-5a19-4583-8b08-01844422969d"), "instanceName");
                    }
                }
                var_ret = CCore.Support.ReflectionManager.Instance.GetUIForm(var_formName, var_instanceName);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // This report comes before the null check, so a missing form still shows up in
                    // the debugger as a null return value.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8d5e94fe-5a19-4583-8b08-01844422969d"), "返回值", var_ret, typeof(UISystem.UIInterface), false);
                }
                // No form: nothing to detach, as 016 skips InitGameUpdateStage without one.
                if (var_ret == null)
                    return;
                // The parent starts as null, and SetParent receives null unless a breakpoint on
                // this node supplies another UIInterface.
                var_RetValue = null;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("6c0805e3-3a90-4b4f-b837-a697f2542d89"), "parent", var_RetValue, typeof(UISystem.UIInterface), true);
                    if (BreakEnable_6c0805e3_3a90_4b4f_b837_a697f2542d89)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("988465de-7a04-494c-8024-57ab5ec8e1b2"), CSUtility.Support.IHelper.GuidTryParse("6c0805e3-3a90-4b4f-b837-a697f2542d89"));
                        // If the stored parent is not a UIInterface, the cast throws and SetParent
                        // is skipped. If the form is not a WinBase, the cast on SetParent also
                        // throws.
                        var_RetValue = (UISystem.UIInterface)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("6c0805e3-3a90-4b4f-b837-a697f2542d89"), "parent");
                    }
                }
                ((UISystem.WinBase)var_ret).SetParent(var_RetValue);
            }
            catch (Exception ex)
            {
                // Exceptions are logged with their full text and not rethrown, so the caller never
                // sees a failure from any step.
                CCore.Log.FileLog.WriteLine("Class_988465de_7a04_494c_8024_57ab5ec8e1b2.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
