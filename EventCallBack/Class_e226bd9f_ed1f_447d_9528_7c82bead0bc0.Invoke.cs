/*
 * MainStage's enter: puts the battle forms ("battle", which 002, 024 and 029 hang their panels
 * under, and "BattleUI", which 075 does) under the UI root, then sets up the battle UI through
 * the script-callable members nothing else calls: MainUIManager.InitMainUI (the Combat form, the
 * chief role's skills, mini map), UpdateRoleSummonerSkill and ShowMainUI, and the store's
 * InitStoreUI, initBag and SuggestItem2Buy. One debug node per step, as in the handlers beside.
 */
using System;

namespace EventCallBack
{
    public partial class Class_e226bd9f_ed1f_447d_9528_7c82bead0bc0
    {
        /// <summary>
        /// Runs the battle UI setup as a fixed sequence of steps inside one try block. Any step
        /// that throws skips every later step, while the steps already done keep their effect, and
        /// the error is only logged.
        /// </summary>
        public static void Invoke(CCore.Game.Game game, CCore.Game.IStage stage, CSUtility.Support.Fiber.EventContext context)
        {
            // Every local starts null or empty, so a failure before a step assigns one leaves that
            // default in place for the log path.
            UISystem.UIInterface var_root = null;
            string var_formName = "";
            string var_instanceName = "";
            UISystem.UIInterface var_battle = null;
            UISystem.UIInterface var_battleUI = null;
            UISystem.UIInterface var_parent = null;
            try
            {
                // If game or its RootUIMsg is null, this throws, and the catch ends the call
                // before any form is reparented.
                var_root = game.RootUIMsg.Root;
                // The && order means a null context skips all debugger work. With debugging off,
                // none of the gather, break or read-back calls run.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Inputs are gathered with true as the last argument; the results gathered
                    // after GetUIForm use false.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2a215308-7fd5-4853-8c10-5c3a1b9f1189"), "输入", var_root, typeof(UISystem.UIInterface), true);
                    if (BreakEnable_2a215308_7fd5_4853_8c10_5c3a1b9f1189)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("e226bd9f-ed1f-447d-9528-7c82bead0bc0"), CSUtility.Support.IHelper.GuidTryParse("2a215308-7fd5-4853-8c10-5c3a1b9f1189"));
                        // A null stored value passes through this cast, and a value of another
                        // type throws. An edited root is used by both parent steps below unless a
                        // parent node overrides it.
                        var_root = (UISystem.UIInterface)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("2a215308-7fd5-4853-8c10-5c3a1b9f1189"), "输入");
                    }
                }
                // The first form is looked up by name with an empty instance name.
                var_formName = "battle";
                var_instanceName = "";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8b523712-7520-4a35-89cc-034d1a04d577"), "formName", var_formName, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8b523712-7520-4a35-89cc-034d1a04d577"), "instanceName", var_instanceName, typeof(string), true);
                    if (BreakEnable_8b523712_7520_4a35_89cc_034d1a04d577)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("e226bd9f-ed1f-447d-9528-7c82bead0bc0"), CSUtility.Support.IHelper.GuidTryParse("8b523712-7520-4a35-89cc-034d1a04d577"));
                        // Reading back after Break lets an edited name change which form is looked
                        // up; a non-string stored value makes the cast throw.
                        var_formName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("8b523712-7520-4a35-89cc-034d1a04d577"), "formName");
                        var_instanceName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("8b523712-7520-4a35-89cc-034d1a04d577"), "instanceName");
                    }
                }
                // The result is not checked. A null here reaches SetParent through the cast, which
                // throws, so BattleUI and every later step is skipped.
                var_battle = CCore.Support.ReflectionManager.Instance.GetUIForm(var_formName, var_instanceName);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8b523712-7520-4a35-89cc-034d1a04d577"), "返回值", var_battle, typeof(UISystem.UIInterface), false);
                }
                // The parent is taken from the root, so with no debugger edits the form ends up
                // directly under the UI root.
                var_parent = var_root;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("6cd66a55-7a8c-4308-8aa1-95613cc9ae78"), "parent", var_parent, typeof(UISystem.UIInterface), true);
                    if (BreakEnable_6cd66a55_7a8c_4308_8aa1_95613cc9ae78)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("e226bd9f-ed1f-447d-9528-7c82bead0bc0"), CSUtility.Support.IHelper.GuidTryParse("6cd66a55-7a8c-4308-8aa1-95613cc9ae78"));
                        // An override here affects only the first SetParent, because var_parent is
                        // reset from var_root before the second.
                        var_parent = (UISystem.UIInterface)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("6cd66a55-7a8c-4308-8aa1-95613cc9ae78"), "parent");
                    }
                }
                ((UISystem.WinBase)var_battle).SetParent(var_parent);
                // The form-name locals are overwritten, so edits made at the battle node do not
                // carry into this lookup.
                var_formName = "BattleUI";
                var_instanceName = "";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("68762ed6-0d59-40d9-a6b0-8e8557677b60"), "formName", var_formName, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("68762ed6-0d59-40d9-a6b0-8e8557677b60"), "instanceName", var_instanceName, typeof(string), true);
                    if (BreakEnable_68762ed6_0d59_40d9_a6b0_8e8557677b60)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("e226bd9f-ed1f-447d-9528-7c82bead0bc0"), CSUtility.Support.IHelper.GuidTryParse("68762ed6-0d59-40d9-a6b0-8e8557677b60"));
                        var_formName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("68762ed6-0d59-40d9-a6b0-8e8557677b60"), "formName");
                        var_instanceName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("68762ed6-0d59-40d9-a6b0-8e8557677b60"), "instanceName");
                    }
                }
                // As with the first form, a null or non-WinBase result makes the next SetParent
                // throw and stops the sequence before InitMainUI.
                var_battleUI = CCore.Support.ReflectionManager.Instance.GetUIForm(var_formName, var_instanceName);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("68762ed6-0d59-40d9-a6b0-8e8557677b60"), "返回值", var_battleUI, typeof(UISystem.UIInterface), false);
                }
                // Resetting from var_root means the second form gets the root, or the root edited
                // at the first node, and not the first parent override.
                var_parent = var_root;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c9376bed-d738-49c6-9a8a-45cc1dba7da2"), "parent", var_parent, typeof(UISystem.UIInterface), true);
                    if (BreakEnable_c9376bed_d738_49c6_9a8a_45cc1dba7da2)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("e226bd9f-ed1f-447d-9528-7c82bead0bc0"), CSUtility.Support.IHelper.GuidTryParse("c9376bed-d738-49c6-9a8a-45cc1dba7da2"));
                        var_parent = (UISystem.UIInterface)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c9376bed-d738-49c6-9a8a-45cc1dba7da2"), "parent");
                    }
                }
                ((UISystem.WinBase)var_battleUI).SetParent(var_parent);
                // These nodes have no data: the break only pauses before the call that follows,
                // and nothing is gathered or read back.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    if (BreakEnable_fd3a7d19_e3e0_4370_8be2_e39248dd49e3)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("e226bd9f-ed1f-447d-9528-7c82bead0bc0"), CSUtility.Support.IHelper.GuidTryParse("fd3a7d19-e3e0-4370-8be2-e39248dd49e3"));
                    }
                }
                // The three MainUIManager calls run in this order, each preceded by its own break
                // node, so pausing at a node stops before that call runs.
                Client.UI.MainUIManager.Instance.InitMainUI();
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    if (BreakEnable_8c3ebd41_eec3_451f_a413_2e89df0d4695)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("e226bd9f-ed1f-447d-9528-7c82bead0bc0"), CSUtility.Support.IHelper.GuidTryParse("8c3ebd41-eec3-451f-a413-2e89df0d4695"));
                    }
                }
                Client.UI.MainUIManager.Instance.UpdateRoleSummonerSkill();
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    if (BreakEnable_cf744107_2809_4258_bcfc_1054552a130b)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("e226bd9f-ed1f-447d-9528-7c82bead0bc0"), CSUtility.Support.IHelper.GuidTryParse("cf744107-2809-4258-bcfc-1054552a130b"));
                    }
                }
                Client.UI.MainUIManager.Instance.ShowMainUI();
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    if (BreakEnable_e75fda6b_86a3_4937_b061_e5c5eb870da8)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("e226bd9f-ed1f-447d-9528-7c82bead0bc0"), CSUtility.Support.IHelper.GuidTryParse("e75fda6b-86a3-4937-b061-e5c5eb870da8"));
                    }
                }
                // The store calls run only after the main UI calls have returned without throwing.
                Client.Bag.store.Instance.InitStoreUI();
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    if (BreakEnable_fdd27b85_0cb4_4ca0_95ff_83c3a72c93de)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("e226bd9f-ed1f-447d-9528-7c82bead0bc0"), CSUtility.Support.IHelper.GuidTryParse("fdd27b85-0cb4-4ca0-95ff-83c3a72c93de"));
                    }
                }
                Client.Bag.store.Instance.initBag();
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    if (BreakEnable_1f076478_113e_489d_8f4a_aead01868884)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("e226bd9f-ed1f-447d-9528-7c82bead0bc0"), CSUtility.Support.IHelper.GuidTryParse("1f076478-113e-489d-8f4a-aead01868884"));
                    }
                }
                // This is the last step, so reaching the end of the try block means every lookup,
                // reparent and setup call completed.
                Client.Bag.store.Instance.SuggestItem2Buy();
            }
            catch (Exception ex)
            {
                // The second argument is true here as in the other handlers; the exception is not
                // rethrown, so the stage callback returns normally.
                CCore.Log.FileLog.WriteLine("Class_e226bd9f_ed1f_447d_9528_7c82bead0bc0.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
