/*
 * MainStage's leave, the pair of 072: MainUIManager.CloseForm collapses the Combat form, and the
 * battle forms that 072 put under the UI root ("battle", "BattleUI") are given a null parent,
 * as 061 does for "selectmode". One debug node per step, as in the handlers beside.
 */
using System;

namespace EventCallBack
{
    public partial class Class_82e33d28_50bf_42c4_8f0c_0cb82ff48eb3
    {
        /// <summary>
        /// Detaches the two battle forms in a fixed order: close, look up "battle", clear its
        /// parent, look up "BattleUI", clear its parent. Everything runs in one try, so the first
        /// exception ends the method there and every later step is skipped.
        /// </summary>
        public static void Invoke(CCore.Game.Game game, CCore.Game.IStage stage, CSUtility.Support.Fiber.EventContext context)
        {
            string var_formName = "";
            string var_instanceName = "";
            // These hold the looked-up forms. Each is cast to WinBase before SetParent, so a null
            // lookup throws at that call and a form of another type fails the cast.
            UISystem.UIInterface var_battle = null;
            UISystem.UIInterface var_battleUI = null;
            // The parent stays null unless a paused debug edit supplies a form. In that case that
            // form becomes the new parent instead of clearing it.
            UISystem.UIInterface var_parent = null;
            try
            {
                // This first node gathers no values. It only offers a pause point before
                // CloseForm, so there is nothing to read back afterwards.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    if (BreakEnable_846901b9_ffd9_4cff_a007_b153e8b4c568)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("82e33d28-50bf-42c4-8f0c-0cb82ff48eb3"), CSUtility.Support.IHelper.GuidTryParse("846901b9-ffd9-4cff-a007-b153e8b4c568"));
                    }
                }
                // CloseForm runs before either lookup. If it throws, neither battle form is
                // touched.
                Client.UI.MainUIManager.Instance.CloseForm();
                var_formName = "battle";
                // GetUIForm gets an empty instance name here and again for "BattleUI". Only a
                // paused edit can change it.
                var_instanceName = "";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a95771bc-1096-4e9a-942a-be1606e0ce38"), "formName", var_formName, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a95771bc-1096-4e9a-942a-be1606e0ce38"), "instanceName", var_instanceName, typeof(string), true);
                    if (BreakEnable_a95771bc_1096_4e9a_942a_be1606e0ce38)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("82e33d28-50bf-42c4-8f0c-0cb82ff48eb3"), CSUtility.Support.IHelper.GuidTryParse("a95771bc-1096-4e9a-942a-be1606e0ce38"));
                        // After a pause, the runner's values replace both strings. The lookup that
                        // follows uses whatever name was entered while stopped.
                        var_formName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a95771bc-1096-4e9a-942a-be1606e0ce38"), "formName");
                        var_instanceName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("a95771bc-1096-4e9a-942a-be1606e0ce38"), "instanceName");
                    }
                }
                // If this returns null, the WinBase cast below still passes, but SetParent then
                // throws a NullReferenceException. The catch logs it, and "BattleUI" is never
                // detached.
                var_battle = CCore.Support.ReflectionManager.Instance.GetUIForm(var_formName, var_instanceName);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // The result is reported with false, marking it as an output. It is never read
                    // back, so it cannot be edited.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("a95771bc-1096-4e9a-942a-be1606e0ce38"), "返回值", var_battle, typeof(UISystem.UIInterface), false);
                }
                var_parent = null;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("0cbf467c-029d-48cc-bd83-d3537d2c202b"), "parent", var_parent, typeof(UISystem.UIInterface), true);
                    if (BreakEnable_0cbf467c_029d_48cc_bd83_d3537d2c202b)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("82e33d28-50bf-42c4-8f0c-0cb82ff48eb3"), CSUtility.Support.IHelper.GuidTryParse("0cbf467c-029d-48cc-bd83-d3537d2c202b"));
                        var_parent = (UISystem.UIInterface)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("0cbf467c-029d-48cc-bd83-d3537d2c202b"), "parent");
                    }
                }
                ((UISystem.WinBase)var_battle).SetParent(var_parent);
                var_formName = "BattleUI";
                var_instanceName = "";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("66a61c10-d233-4f7c-9b9b-cfb1def41c87"), "formName", var_formName, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("66a61c10-d233-4f7c-9b9b-cfb1def41c87"), "instanceName", var_instanceName, typeof(string), true);
                    if (BreakEnable_66a61c10_d233_4f7c_9b9b_cfb1def41c87)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("82e33d28-50bf-42c4-8f0c-0cb82ff48eb3"), CSUtility.Support.IHelper.GuidTryParse("66a61c10-d233-4f7c-9b9b-cfb1def41c87"));
                        var_formName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("66a61c10-d233-4f7c-9b9b-cfb1def41c87"), "formName");
                        var_instanceName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("66a61c10-d233-4f7c-9b9b-cfb1def41c87"), "instanceName");
                    }
                }
                var_battleUI = CCore.Support.ReflectionManager.Instance.GetUIForm(var_formName, var_instanceName);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("66a61c10-d233-4f7c-9b9b-cfb1def41c87"), "返回值", var_battleUI, typeof(UISystem.UIInterface), false);
                }
                // Reset again here because a pause at the first parent node may have put a form
                // into var_parent. Without the reset, that form would be handed on to "BattleUI".
                var_parent = null;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e400f1df-50c5-4bae-b26f-b1d53b1de0eb"), "parent", var_parent, typeof(UISystem.UIInterface), true);
                    if (BreakEnable_e400f1df_50c5_4bae_b26f_b1d53b1de0eb)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("82e33d28-50bf-42c4-8f0c-0cb82ff48eb3"), CSUtility.Support.IHelper.GuidTryParse("e400f1df-50c5-4bae-b26f-b1d53b1de0eb"));
                        var_parent = (UISystem.UIInterface)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e400f1df-50c5-4bae-b26f-b1d53b1de0eb"), "parent");
                    }
                }
                ((UISystem.WinBase)var_battleUI).SetParent(var_parent);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. The stage-leave caller sees a normal
                // return even when only part of the detaching ran.
                CCore.Log.FileLog.WriteLine("Class_82e33d28_50bf_42c4_8f0c_0cb82ff48eb3.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
