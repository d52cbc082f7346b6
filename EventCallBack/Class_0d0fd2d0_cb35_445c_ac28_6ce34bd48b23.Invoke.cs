/*
 * LoginStage's leave: "UI_LoadingRoot", the form LoginStage.Enter put under the UI root with
 * the account, server and progress forms under it, is looked up and given a null parent, as 061
 * does for "selectmode". One debug node per step, as in the handlers beside.
 */
using System;

namespace EventCallBack
{
    public partial class Class_0d0fd2d0_cb35_445c_ac28_6ce34bd48b23
    {
        /// <summary>
        /// Invoke runs as the stage-leave delegate. It never reads game or stage, and context only
        /// feeds the debug steps, so a null context skips every debug block and the form is still
        /// detached.
        /// </summary>
        public static void Invoke(CCore.Game.Game game, CCore.Game.IStage stage, CSUtility.Support.Fiber.EventContext context)
        {
            // Holds the parent to give the form. It stays null unless a debug break writes another
            // value back.
            UISystem.UIInterface var_RetValue = null;
            string var_instanceName = "";
            string var_formName = "";
            UISystem.UIInterface var_ret = null;
            try
            {
                var_formName = "UI_LoadingRoot";
                var_instanceName = "";
                // The same three-part guard comes before each debug block. When it fails, formName
                // and instanceName keep the values set just above.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e6e5e82e-e665-4cc7-8581-4a8b3306a335"), "formName", var_formName, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e6e5e82e-e665-4cc7-8581-4a8b3306a335"), "instanceName", var_instanceName, typeof(string), true);
                    // Break pauses only when this step's static flag is on. Afterwards both inputs
                    // are read back, so values edited in the debugger replace the literals before
                    // the lookup.
                    if (BreakEnable_e6e5e82e_e665_4cc7_8581_4a8b3306a335)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0d0fd2d0-cb35-445c-ac28-6ce34bd48b23"), CSUtility.Support.IHelper.GuidTryParse("e6e5e82e-e665-4cc7-8581-4a8b3306a335"));
                        var_formName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e6e5e82e-e665-4cc7-8581-4a8b3306a335"), "formName");
                        var_instanceName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e6e5e82e-e665-4cc7-8581-4a8b3306a335"), "instanceName");
                    }
                }
                // If the lookup returns null or a form that is not a WinBase, the cast or
                // SetParent below throws. The catch then logs it and the form keeps its parent.
                var_ret = CCore.Support.ReflectionManager.Instance.GetUIForm(var_formName, var_instanceName);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Records the lookup result as this step's output, passing false where the two
                    // inputs passed true.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e6e5e82e-e665-4cc7-8581-4a8b3306a335"), "返回值", var_ret, typeof(UISystem.UIInterface), false);
                }
                var_RetValue = null;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4ff91dc6-7a89-45ef-9c31-9bcf6f911afe"), "parent", var_RetValue, typeof(UISystem.UIInterface), true);
                    // A break here can swap in a non-null parent, read back under "parent", before
                    // SetParent runs.
                    if (BreakEnable_4ff91dc6_7a89_45ef_9c31_9bcf6f911afe)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0d0fd2d0-cb35-445c-ac28-6ce34bd48b23"), CSUtility.Support.IHelper.GuidTryParse("4ff91dc6-7a89-45ef-9c31-9bcf6f911afe"));
                        var_RetValue = (UISystem.UIInterface)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4ff91dc6-7a89-45ef-9c31-9bcf6f911afe"), "parent");
                    }
                }
                ((UISystem.WinBase)var_ret).SetParent(var_RetValue);
            }
            catch (Exception ex)
            {
                // Errors are written to the file log and not rethrown, so a failed detach does not
                // stop the stage leave that called Invoke.
                CCore.Log.FileLog.WriteLine("Class_0d0fd2d0_cb35_445c_ac28_6ce34bd48b23.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
