/*
 * Decides, each time a game enters its update stage, whether the stage may be left at once or must
 * be set up. A UI form is fetched by name. If none is found, the stage's CanLeave flag is set and
 * the callback returns. Otherwise the game and the form are passed to the stage's
 * InitGameUpdateStage. Each step has an optional debug hook: when it is active, the step's values
 * go to RunnerManager, and if that step's static BreakEnable flag is set, execution pauses and the
 * inputs are read back, so values edited during the pause take effect.
 */
using System;
using CSUtility;
using CSUtility.Support;
using CSUtility.Support.Fiber;
using CSUtility.Support.Runner;
using CCore.Game;
using UISystem;

#pragma warning disable
namespace EventCallBack 
{
    public class Class_2ea0d594_bfc0_4738_8c25_a5febe19a84f
    {
        /// <summary>
        /// Exposes Invoke as an FStageEnterCB delegate; since it is a public static field,
        /// assigning another method to it changes what every holder of this field calls.
        /// </summary>
        public static CCore.Game.StageCallBack.FStageEnterCB EventCall = Invoke;
        /// <summary>
        /// stage must be a GameUpdateStage at run time, because both branches cast it directly; a
        /// null context turns every debug hook off without affecting the normal path.
        /// </summary>
        public static void Invoke(Game game,IStage stage,EventContext context)
        {
            UISystem.WinBase tempVar7 = null;
            Game tempVar17 = null;
            bool tempVar27 = false;
            string strFormName = "";
            string strInstanceName = "";
            UIInterface tempVar3 = null;
            try
            {
                strFormName = "GameUpdate";
                strInstanceName = "";
                // The same three-part test guards every hook: the global debug switch, a non-null
                // context and context.CanBreak; if any part fails, the step runs with its literal
                // values and makes no RunnerManager call.
                if (Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("96649c29-9100-43f4-b01b-45233e1989e6"), "formName", strFormName, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("96649c29-9100-43f4-b01b-45233e1989e6"), "instanceName", strInstanceName, typeof(System.String), true);
                    // Values are gathered before the break and read back after it, so whatever was
                    // changed while paused replaces the local; without the read-back the edit
                    // would be lost.
                    if (BreakEnable_96649c29_9100_43f4_b01b_45233e1989e6)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("2ea0d594-bfc0-4738-8c25-a5febe19a84f"), IHelper.GuidTryParse("96649c29-9100-43f4-b01b-45233e1989e6"));
                        strFormName = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("96649c29-9100-43f4-b01b-45233e1989e6"), "formName");
                        strInstanceName = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("96649c29-9100-43f4-b01b-45233e1989e6"), "instanceName");
                    }
                }
                tempVar3 = CCore.Support.ReflectionManager.Instance.GetUIForm(strFormName, strInstanceName);
                if (Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("96649c29-9100-43f4-b01b-45233e1989e6"), "返回值", tempVar3, typeof(UIInterface), false);
                }

                // Null test on the looked-up form; a missing form gives true, which leads to the
                // early exit below.
                bool tempVar5 = tempVar3 == null;
                if (Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("d2fe3dfb-3b21-4fb5-86ae-867afde6f0b2"), "左参", tempVar3, typeof(UIInterface), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("d2fe3dfb-3b21-4fb5-86ae-867afde6f0b2"), "右参", null, typeof(System.Object), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("d2fe3dfb-3b21-4fb5-86ae-867afde6f0b2"), "输出", tempVar5, typeof(System.Boolean), false);
                }

                // Kept in its own variable so a break on the condition step can flip the branch
                // without changing the comparison result recorded just above.
                bool tempVar4 = tempVar5;
                if (Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("64681a77-3295-4ecf-a2bb-a6dfd98644b7"), "Condition_0", tempVar4, typeof(System.Boolean), true);
                    if (BreakEnable_64681a77_3295_4ecf_a2bb_a6dfd98644b7)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("2ea0d594-bfc0-4738-8c25-a5febe19a84f"), IHelper.GuidTryParse("64681a77-3295-4ecf-a2bb-a6dfd98644b7"));
                        tempVar4 = (System.Boolean)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("64681a77-3295-4ecf-a2bb-a6dfd98644b7"), "Condition_0");
                    }
                }
                // True branch: set the stage's CanLeave flag and skip initialisation entirely.
                if (tempVar4)
                {
                    // Always true here, but a break below may replace it with false, in which case
                    // CanLeave becomes false and the method still returns without initialising.
                    tempVar27 = true;
                    if (Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("61af5083-eb05-438c-a418-0ca688b41006"), "输入", tempVar27, typeof(System.Boolean), true);
                        if (BreakEnable_61af5083_eb05_438c_a418_0ca688b41006)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("2ea0d594-bfc0-4738-8c25-a5febe19a84f"), IHelper.GuidTryParse("61af5083-eb05-438c-a418-0ca688b41006"));
                            tempVar27 = (System.Boolean)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("61af5083-eb05-438c-a418-0ca688b41006"), "输入");
                        }
                    }
                    ((CCore.Game.GameUpdateStage)stage).CanLeave = tempVar27;
                    if (Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("61af5083-eb05-438c-a418-0ca688b41006"), "输出", ((CCore.Game.GameUpdateStage)stage).CanLeave, typeof(System.Boolean), false);
                    }
                    // Returning here means InitGameUpdateStage is not called when the form lookup
                    // returned null.
                    return;
                }
                // Passed through a local so the debug step can swap in a different Game before
                // initialisation.
                tempVar17 = game;
                // Names are set again because a break at the first lookup may have changed them;
                // the second lookup always starts from the literal form name.
                strFormName = "GameUpdate";
                strInstanceName = "";
                if (Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("96649c29-9100-43f4-b01b-45233e1989e6"), "formName", strFormName, typeof(System.String), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("96649c29-9100-43f4-b01b-45233e1989e6"), "instanceName", strInstanceName, typeof(System.String), true);
                    if (BreakEnable_96649c29_9100_43f4_b01b_45233e1989e6)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("2ea0d594-bfc0-4738-8c25-a5febe19a84f"), IHelper.GuidTryParse("96649c29-9100-43f4-b01b-45233e1989e6"));
                        strFormName = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("96649c29-9100-43f4-b01b-45233e1989e6"), "formName");
                        strInstanceName = (System.String)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("96649c29-9100-43f4-b01b-45233e1989e6"), "instanceName");
                    }
                }
                // Second lookup of the same form; its result, not the first one, is what reaches
                // the stage.
                tempVar3 = CCore.Support.ReflectionManager.Instance.GetUIForm(strFormName, strInstanceName);
                if (Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("96649c29-9100-43f4-b01b-45233e1989e6"), "返回值", tempVar3, typeof(UIInterface), false);
                }

                // A direct cast: a non-null form that is not a WinBase throws here, control goes
                // to the catch block, and the stage is not initialised.
                tempVar7 = (WinBase)tempVar3;
                if (Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("7cff8525-9b09-46c1-ac9f-5d5b22a0f840"), "game", tempVar17, typeof(Game), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("7cff8525-9b09-46c1-ac9f-5d5b22a0f840"), "uiForm", tempVar7, typeof(UISystem.WinBase), true);
                    // Both game and uiForm are read back after a break, so either can be replaced
                    // before they reach InitGameUpdateStage.
                    if (BreakEnable_7cff8525_9b09_46c1_ac9f_5d5b22a0f840)
                    {
                        RunnerManager.Instance.Break(context, IHelper.GuidTryParse("2ea0d594-bfc0-4738-8c25-a5febe19a84f"), IHelper.GuidTryParse("7cff8525-9b09-46c1-ac9f-5d5b22a0f840"));
                        tempVar17 = (Game)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("7cff8525-9b09-46c1-ac9f-5d5b22a0f840"), "game");
                        tempVar7 = (UISystem.WinBase)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("7cff8525-9b09-46c1-ac9f-5d5b22a0f840"), "uiForm");
                    }
                }
                ((CCore.Game.GameUpdateStage)stage).InitGameUpdateStage(tempVar17, tempVar7);
            }
            catch(Exception e)
            {
                CCore.Log.FileLog.WriteLine("Class_2ea0d594_bfc0_4738_8c25_a5febe19a84f.Invoke调用出错! " + e.ToString(), true);
            }
        }
        /// <summary>
        /// One flag per step, named after the identifier used in that step's hooks; all start
        /// false, so no pause happens until one is set elsewhere, and a flag only matters while the
        /// debug guard passes.
        /// </summary>
        public static bool BreakEnable_96649c29_9100_43f4_b01b_45233e1989e6 = false;
        public static bool BreakEnable_64681a77_3295_4ecf_a2bb_a6dfd98644b7 = false;
        public static bool BreakEnable_61af5083_eb05_438c_a418_0ca688b41006 = false;
        public static bool BreakEnable_7cff8525_9b09_46c1_ac9f_5d5b22a0f840 = false;
    }
}
