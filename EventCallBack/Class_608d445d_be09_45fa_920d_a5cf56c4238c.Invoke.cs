/*
 * LoginStage's enter: finds the account form's name and password boxes, hands them to
 * LoginStage.InitLoginStage (which fills them from the saved user settings and hooks the account
 * buttons), then shows the version and the saved account's screen (UI_SelectServer) when the user
 * settings hold one, else the account form. One debug node per step, as in the handlers beside.
 */
using System;

namespace EventCallBack
{
    public partial class Class_608d445d_be09_45fa_920d_a5cf56c4238c
    {
        /// <summary>
        /// Casts the stage to Client.Stage.LoginStage, so any other stage type throws at the first
        /// cast and lands in the catch below. The steps run in a fixed order: find the UI_Account
        /// form, find its two text controls, pass them with a font size and two empty strings to
        /// InitLoginStage, call InitVersion2Show, then show one form.
        /// </summary>
        public static void Invoke(CCore.Game.Game game, CCore.Game.IStage stage, CSUtility.Support.Fiber.EventContext context)
        {
            // The locals are declared before the try with neutral defaults. Each step assigns its
            // input just before its debug hook, so a break can still replace the value before it
            // is used.
            string var_formName = "";
            string var_instanceName = "";
            UISystem.UIInterface var_form = null;
            string var_nameCtrl = "";
            UISystem.WinBase var_nameRich = null;
            string var_pwdCtrl = "";
            UISystem.WinBase var_pwdRich = null;
            int var_fontsize = 0;
            string var_userName = "";
            string var_pwdName = "";
            try
            {
                var_formName = "UI_Account";
                var_instanceName = "";
                // This guard appears before every step: values are gathered, and a break is
                // possible, only when fiber debugging is on, the context is non-null and it allows
                // breaking. With a null context the method runs straight through on the literal
                // values.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("bf661f1b-226b-4f27-ad2a-bbfcd47d981d"), "formName", var_formName, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("bf661f1b-226b-4f27-ad2a-bbfcd47d981d"), "instanceName", var_instanceName, typeof(string), true);
                    if (BreakEnable_bf661f1b_226b_4f27_ad2a_bbfcd47d981d)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("608d445d-be09-45fa-920d-a5cf56c4238c"), CSUtility.Support.IHelper.GuidTryParse("bf661f1b-226b-4f27-ad2a-bbfcd47d981d"));
                        // After a break, the form and instance names are read back from the
                        // runner, so a debugger can point the lookup at a different form.
                        var_formName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("bf661f1b-226b-4f27-ad2a-bbfcd47d981d"), "formName");
                        var_instanceName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("bf661f1b-226b-4f27-ad2a-bbfcd47d981d"), "instanceName");
                    }
                }
                // The form is fetched by name and instance name. The result is the one object that
                // both control lookups and the final Show call depend on.
                var_form = CCore.Support.ReflectionManager.Instance.GetUIForm(var_formName, var_instanceName);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("bf661f1b-226b-4f27-ad2a-bbfcd47d981d"), "返回值", var_form, typeof(UISystem.UIInterface), false);
                }
                // Without the form the handler returns quietly. InitLoginStage and
                // InitVersion2Show are then never called, nothing is shown and nothing is logged.
                if (var_form == null)
                {
                    return;
                }
                var_nameCtrl = "username";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("cbafadc2-b091-45df-99e7-68d784d0585b"), "name", var_nameCtrl, typeof(string), true);
                    if (BreakEnable_cbafadc2_b091_45df_99e7_68d784d0585b)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("608d445d-be09-45fa-920d-a5cf56c4238c"), CSUtility.Support.IHelper.GuidTryParse("cbafadc2-b091-45df-99e7-68d784d0585b"));
                        var_nameCtrl = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("cbafadc2-b091-45df-99e7-68d784d0585b"), "name");
                    }
                }
                // Unlike the form, the username control is not checked for null. A missing control
                // reaches InitLoginStage as null, because casting null to RichTextBox does not
                // throw.
                var_nameRich = var_form.FindControl(var_nameCtrl);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("cbafadc2-b091-45df-99e7-68d784d0585b"), "返回值", var_nameRich, typeof(UISystem.WinBase), false);
                }
                var_pwdCtrl = "password";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4a099312-dfac-432d-8024-15ecdc95afac"), "name", var_pwdCtrl, typeof(string), true);
                    if (BreakEnable_4a099312_dfac_432d_8024_15ecdc95afac)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("608d445d-be09-45fa-920d-a5cf56c4238c"), CSUtility.Support.IHelper.GuidTryParse("4a099312-dfac-432d-8024-15ecdc95afac"));
                        var_pwdCtrl = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4a099312-dfac-432d-8024-15ecdc95afac"), "name");
                    }
                }
                // The password control is found on the same form in the same way, and it also has
                // no null check.
                var_pwdRich = var_form.FindControl(var_pwdCtrl);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4a099312-dfac-432d-8024-15ecdc95afac"), "返回值", var_pwdRich, typeof(UISystem.WinBase), false);
                }
                // userName and pwdName are replaced by InitLoginStage with the saved settings.
                var_fontsize = 20;
                // Both strings start empty here. Only a debugger break at the next node can give
                // InitLoginStage a different starting name or password.
                var_userName = "";
                var_pwdName = "";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // All five InitLoginStage arguments are gathered under one node, so a single
                    // break can change any of them together before the call.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e612de12-53a4-4ccc-b09b-9648214e926d"), "nameRich", var_nameRich, typeof(UISystem.RichTextBox), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e612de12-53a4-4ccc-b09b-9648214e926d"), "pwdRich", var_pwdRich, typeof(UISystem.RichTextBox), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e612de12-53a4-4ccc-b09b-9648214e926d"), "fontsize", var_fontsize, typeof(int), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e612de12-53a4-4ccc-b09b-9648214e926d"), "userName", var_userName, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e612de12-53a4-4ccc-b09b-9648214e926d"), "pwdName", var_pwdName, typeof(string), true);
                    if (BreakEnable_e612de12_53a4_4ccc_b09b_9648214e926d)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("608d445d-be09-45fa-920d-a5cf56c4238c"), CSUtility.Support.IHelper.GuidTryParse("e612de12-53a4-4ccc-b09b-9648214e926d"));
                        // Values read back are stored as WinBase and cast to RichTextBox at the
                        // call. A control of another type makes that cast throw, and the catch
                        // logs it.
                        var_nameRich = (UISystem.WinBase)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e612de12-53a4-4ccc-b09b-9648214e926d"), "nameRich");
                        var_pwdRich = (UISystem.WinBase)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e612de12-53a4-4ccc-b09b-9648214e926d"), "pwdRich");
                        var_fontsize = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e612de12-53a4-4ccc-b09b-9648214e926d"), "fontsize");
                        var_userName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e612de12-53a4-4ccc-b09b-9648214e926d"), "userName");
                        var_pwdName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e612de12-53a4-4ccc-b09b-9648214e926d"), "pwdName");
                    }
                }
                ((Client.Stage.LoginStage)stage).InitLoginStage((UISystem.RichTextBox)var_nameRich, (UISystem.RichTextBox)var_pwdRich, var_fontsize, var_userName, var_pwdName);
                // This node gathers no data, so a break here only pauses between InitLoginStage
                // and InitVersion2Show; nothing is read back.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    if (BreakEnable_dbee2675_5350_4611_91c1_238e7510692c)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("608d445d-be09-45fa-920d-a5cf56c4238c"), CSUtility.Support.IHelper.GuidTryParse("dbee2675-5350-4611-91c1-238e7510692c"));
                    }
                }
                ((Client.Stage.LoginStage)stage).InitVersion2Show();
                // SelectSeverForm is read after both init calls, so it reflects whatever state
                // they leave on the stage.
                var select = ((Client.Stage.LoginStage)stage).SelectSeverForm;
                // Both conditions must hold to skip the account form. For example, with a saved
                // name but a null SelectSeverForm, the account form is shown. With an empty name,
                // the account form is shown even when the select form exists.
                if (!string.IsNullOrEmpty(Client.UserInfo.Instance.UserDefaultName) && select != null)
                {
                    // Only the select form is shown on this path. The account form found above is
                    // left in whatever visibility it already had.
                    select.Show();
                }
                else
                {
                    ((UISystem.WinForm)var_form).Show();
                }
            }
            catch (Exception ex)
            {
                // The exception is written to the file log with the class and method name and is
                // not rethrown. The caller sees a normal return even when initialization stopped
                // partway, for example after InitLoginStage but before any form was shown.
                CCore.Log.FileLog.WriteLine("Class_608d445d_be09_45fa_920d_a5cf56c4238c.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
