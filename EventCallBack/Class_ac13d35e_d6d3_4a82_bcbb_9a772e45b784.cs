/*
 * Toggles a grid control named "equipmentButtonClickGrid" on a button click. Invoke finds the grid
 * through the sender's parent form. If the grid is Collapsed it becomes Visible; otherwise an
 * OK/Cancel message box opens, and both of its callbacks collapse the grid again. Each step also
 * carries debug hooks that run only when CSUtility.Program.EnableFiberDebug is set and the event
 * context allows breaking. The hooks report each value to RunnerManager under a step GUID; when
 * the matching static BreakEnable flag is true, they pause with Break and read the value back, so
 * a debugger can change it before the step goes on. Each method catches its own exceptions and
 * writes them to the file log.
 */
using System;

namespace EventCallBack
{
    /// <summary>
    /// Every member is static, so the BreakEnable flags and EventCall are shared by every click
    /// handled through this class.
    /// </summary>
    public class Class_ac13d35e_d6d3_4a82_bcbb_9a772e45b784
    {
        /// <summary>
        /// Each flag is the break switch for the step whose GUID appears in its name, and it is
        /// checked on every pass through that step. While a flag is false, its step only reports
        /// values and never pauses. The 8c95cca6 flag guards the control-name step used by all
        /// three methods, so setting it pauses at every lookup of the grid name.
        /// </summary>
        public static bool BreakEnable_8c95cca6_7182_4819_bf8c_0dbe3c535026 = false;
        public static bool BreakEnable_55715592_c79d_4280_8226_02fdedfee395 = false;
        public static bool BreakEnable_ccca102a_0ec4_4d48_b6fe_f10d05b72628 = false;
        public static bool BreakEnable_66e65c74_92dc_4868_a7d9_848111d0242f = false;
        public static bool BreakEnable_4feb8bea_564d_4d5e_9630_f455ff2963f3 = false;
        public static bool BreakEnable_5859bb4c_8428_4b02_ad09_4a580e0e3413 = false;
        public static bool BreakEnable_3979cfd5_6dfb_4335_b384_4259c7045e28 = false;

        /// <summary>
        /// Called by the message box for its first (OK) callback. It collapses the grid whatever
        /// result value it receives.
        /// </summary>
        private static void Method_okae7d7d68_f804_4a87_b9ec_497ce1961149(VMessageBox.VMessageBox.eMessageBoxResult result, UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            // The locals start with plain defaults so that the catch block can run even if the
            // first statement throws.
            string controlName = "";
            UISystem.WinBase winConent = null;
            UISystem.Visibility visible = UISystem.Visibility.Collapsed;
            try
            {
                visible = UISystem.Visibility.Collapsed;
                // When EnableFiberDebug is false or context is null, none of the RunnerManager
                // calls run and each value stays exactly as the code set it.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // The final argument is true on each report that can be followed by a Break
                    // and read-back, and false on reports that are only recorded.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4feb8bea-564d-4d5e-9630-f455ff2963f3"), "输入", visible, typeof(UISystem.Visibility), true);
                    if (BreakEnable_4feb8bea_564d_4d5e_9630_f455ff2963f3)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("ac13d35e-d6d3-4a82-bcbb-9a772e45b784"), CSUtility.Support.IHelper.GuidTryParse("4feb8bea-564d-4d5e-9630-f455ff2963f3"));
                        // The value read back is unboxed to UISystem.Visibility. Any other type
                        // throws, and the catch below then logs it before any visibility changes.
                        visible = (UISystem.Visibility)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4feb8bea-564d-4d5e-9630-f455ff2963f3"), "输入");
                    }
                }
                controlName = "equipmentButtonClickGrid";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"), "controlName", controlName, typeof(System.String), true);
                    if (BreakEnable_8c95cca6_7182_4819_bf8c_0dbe3c535026)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("ac13d35e-d6d3-4a82-bcbb-9a772e45b784"), CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"));
                        controlName = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"), "controlName");
                    }
                }
                // The grid is looked up again here, when the callback runs, through the sender
                // captured by Invoke. The callback therefore acts on whatever control the form
                // holds at that moment. A failed cast or a null parent lands in this method's
                // catch.
                winConent = ((UISystem.WinBase)sender.Parent).FindControlInParentForm(controlName);
                // When no control matches the name, the method returns without logging anything.
                if (winConent == null)
                    return;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // The found control is recorded under the same step GUID as the name that
                    // located it.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"), "返回值", winConent, typeof(UISystem.WinBase), false);
                }
                winConent.Visibility = visible;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // This reports the Visibility read back from the control after the assignment,
                    // not the local value that was requested.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4feb8bea-564d-4d5e-9630-f455ff2963f3"), "输出", winConent.Visibility, typeof(UISystem.Visibility), false);
                }
            }
            catch (System.Exception ex)
            {
                // The log line names this class and method and appends the full exception text.
                // Execution then returns normally to the message box.
                CCore.Log.FileLog.WriteLine("Class_ac13d35e_d6d3_4a82_bcbb_9a772e45b784.Method_okae7d7d68_f804_4a87_b9ec_497ce1961149调用出错! " + ex.ToString(), true);
            }
        }

        /// <summary>
        /// Called by the message box for its second (Cancel) callback. It mirrors the OK handler
        /// and differs only in its visibility step GUID (5859bb4c) and its log text, so both
        /// choices leave the grid collapsed.
        /// </summary>
        private static void Method_cancle9210999c_5112_4208_a085_24797dd65af2(VMessageBox.VMessageBox.eMessageBoxResult result, UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            string controlName = "";
            UISystem.WinBase winConent = null;
            UISystem.Visibility visible = UISystem.Visibility.Collapsed;
            try
            {
                // Collapsed is applied unless a debugger replaces it at the 5859bb4c break.
                visible = UISystem.Visibility.Collapsed;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("5859bb4c-8428-4b02-ad09-4a580e0e3413"), "输入", visible, typeof(UISystem.Visibility), true);
                    if (BreakEnable_5859bb4c_8428_4b02_ad09_4a580e0e3413)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("ac13d35e-d6d3-4a82-bcbb-9a772e45b784"), CSUtility.Support.IHelper.GuidTryParse("5859bb4c-8428-4b02-ad09-4a580e0e3413"));
                        visible = (UISystem.Visibility)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("5859bb4c-8428-4b02-ad09-4a580e0e3413"), "输入");
                    }
                }
                controlName = "equipmentButtonClickGrid";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"), "controlName", controlName, typeof(System.String), true);
                    if (BreakEnable_8c95cca6_7182_4819_bf8c_0dbe3c535026)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("ac13d35e-d6d3-4a82-bcbb-9a772e45b784"), CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"));
                        controlName = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"), "controlName");
                    }
                }
                // The lookup repeats at callback time, with the same cast and null-parent
                // behaviour as the OK handler.
                winConent = ((UISystem.WinBase)sender.Parent).FindControlInParentForm(controlName);
                // A missing control ends the callback silently.
                if (winConent == null)
                    return;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"), "返回值", winConent, typeof(UISystem.WinBase), false);
                }
                winConent.Visibility = visible;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("5859bb4c-8428-4b02-ad09-4a580e0e3413"), "输出", winConent.Visibility, typeof(UISystem.Visibility), false);
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged with this method's name and are not rethrown to the message
                // box.
                CCore.Log.FileLog.WriteLine("Class_ac13d35e_d6d3_4a82_bcbb_9a772e45b784.Method_cancle9210999c_5112_4208_a085_24797dd65af2调用出错! " + ex.ToString(), true);
            }
        }

        /// <summary>
        /// Exposes Invoke as a UISystem.Button.FWinButtonClick delegate. Because the field is
        /// static, one delegate instance serves every use.
        /// </summary>
        public static UISystem.Button.FWinButtonClick EventCall = Invoke;
        /// <summary>
        /// Decides between showing the grid directly and asking for confirmation, based only on
        /// whether the grid is currently Collapsed.
        /// </summary>
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            // All locals are declared outside the try block. isCollapsed and boolean_condition are
            // assigned on every path before they are read.
            VMessageBox.VMessageBoxType type = default(VMessageBox.VMessageBoxType);
            string info = "";
            string title = "";
            UISystem.UIInterface rootS = null;
            Type uiinterfaceRootType = null;
            UISystem.UIInterface root = null;
            UISystem.Visibility system_Visibility_0 = UISystem.Visibility.Visible;
            string string_controlName = "";
            UISystem.WinBase winbase_control = null;
            bool isCollapsed;
            bool boolean_condition;
            // The catch below logs every error from this method and does not pass it on. It does
            // not cover the callbacks, because they run later.
            try
            {
                // The name can be replaced at the 8c95cca6 break. The lookup on the next line then
                // uses the replaced name.
                string_controlName = "equipmentButtonClickGrid";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"), "controlName", string_controlName, typeof(System.String), true);
                    if (BreakEnable_8c95cca6_7182_4819_bf8c_0dbe3c535026)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("ac13d35e-d6d3-4a82-bcbb-9a772e45b784"), CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"));
                        string_controlName = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"), "controlName");
                    }
                }
                // The cast and a null parent throw here. The catch below then logs that and does
                // not pass it on.
                winbase_control = ((UISystem.WinBase)sender.Parent).FindControlInParentForm(string_controlName);
                // With no grid in the form, the click does nothing and logs nothing.
                if (winbase_control == null)
                    return;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"), "返回值", winbase_control, typeof(UISystem.WinBase), false);
                }
                // A Collapsed grid gives true and takes the show branch. A Visible grid gives
                // false and opens the dialog, and so does any other non-Collapsed value, because
                // only equality with Collapsed is tested.
                isCollapsed = winbase_control.Visibility == UISystem.Visibility.Collapsed;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // The comparison's left operand, right operand and result are recorded under
                    // step 228cc9bd. The class has no BreakEnable flag for that step, so it never
                    // pauses here.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("228cc9bd-9bbf-4c7f-93fe-7f079a0ed43e"), "左参", winbase_control.Visibility, typeof(UISystem.Visibility), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("228cc9bd-9bbf-4c7f-93fe-7f079a0ed43e"), "右参", UISystem.Visibility.Collapsed, typeof(UISystem.Visibility), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("228cc9bd-9bbf-4c7f-93fe-7f079a0ed43e"), "输出", isCollapsed, typeof(System.Boolean), false);
                }
                // The comparison result is copied into its own variable so that a debugger can
                // override the branch choice at the 55715592 break without touching isCollapsed.
                boolean_condition = isCollapsed;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("55715592-c79d-4280-8226-02fdedfee395"), "Condition_0", boolean_condition, typeof(System.Boolean), true);
                    if (BreakEnable_55715592_c79d_4280_8226_02fdedfee395)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("ac13d35e-d6d3-4a82-bcbb-9a772e45b784"), CSUtility.Support.IHelper.GuidTryParse("55715592-c79d-4280-8226-02fdedfee395"));
                        // Reading back Condition_0 after the break lets a debugger force either
                        // branch whatever the grid's actual state.
                        boolean_condition = (System.Boolean)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("55715592-c79d-4280-8226-02fdedfee395"), "Condition_0");
                    }
                }
                if (boolean_condition)
                {
                    // Visible is the value applied below unless it is replaced at the ccca102a
                    // break.
                    system_Visibility_0 = UISystem.Visibility.Visible;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ccca102a-0ec4-4d48-b6fe-f10d05b72628"), "输入", system_Visibility_0, typeof(UISystem.Visibility), true);
                        if (BreakEnable_ccca102a_0ec4_4d48_b6fe_f10d05b72628)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("ac13d35e-d6d3-4a82-bcbb-9a772e45b784"), CSUtility.Support.IHelper.GuidTryParse("ccca102a-0ec4-4d48-b6fe-f10d05b72628"));
                            system_Visibility_0 = (UISystem.Visibility)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("ccca102a-0ec4-4d48-b6fe-f10d05b72628"), "输入");
                        }
                    }
                    // The name is reset and looked up again instead of reusing winbase_control. If
                    // the 8c95cca6 break changes the name here, the control made visible can
                    // differ from the one that was tested.
                    string_controlName = "equipmentButtonClickGrid";
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"), "controlName", string_controlName, typeof(System.String), true);
                        if (BreakEnable_8c95cca6_7182_4819_bf8c_0dbe3c535026)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("ac13d35e-d6d3-4a82-bcbb-9a772e45b784"), CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"));
                            string_controlName = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"), "controlName");
                        }
                    }
                    winbase_control = ((UISystem.WinBase)sender.Parent).FindControlInParentForm(string_controlName);
                    // A failed second lookup returns before any visibility change.
                    if (winbase_control == null)
                        return;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8c95cca6-7182-4819-bf8c-0dbe3c535026"), "返回值", winbase_control, typeof(UISystem.WinBase), false);
                    }
                    // After this assignment the next click sees a non-Collapsed grid and takes the
                    // dialog branch.
                    winbase_control.Visibility = system_Visibility_0;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ccca102a-0ec4-4d48-b6fe-f10d05b72628"), "输出", winbase_control.Visibility, typeof(UISystem.Visibility), false);
                    }
                }
                else
                {
                    // A null root type is passed to GetRoot unless the 66e65c74 break supplies a
                    // different Type.
                    uiinterfaceRootType = null;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("66e65c74-92dc-4868-a7d9-848111d0242f"), "rootType", uiinterfaceRootType, typeof(System.Type), true);
                        if (BreakEnable_66e65c74_92dc_4868_a7d9_848111d0242f)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("ac13d35e-d6d3-4a82-bcbb-9a772e45b784"), CSUtility.Support.IHelper.GuidTryParse("66e65c74-92dc-4868-a7d9-848111d0242f"));
                            uiinterfaceRootType = (System.Type)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("66e65c74-92dc-4868-a7d9-848111d0242f"), "rootType");
                        }
                    }
                    // The root returned here becomes the message box's parent and is recorded as
                    // the step's result.
                    root = sender.GetRoot(uiinterfaceRootType);
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("66e65c74-92dc-4868-a7d9-848111d0242f"), "返回值", root, typeof(UISystem.UIInterface), false);
                    }
                    // The root is copied into rootS so that the 3979cfd5 break can replace the
                    // dialog parent without changing root.
                    rootS = root;
                    // The title and text are fixed literals shown in the dialog unless a debugger
                    // replaces them at the 3979cfd5 break.
                    title = "Buy equipment.";
                    info = "Whether to determine this equipment?";
                    // OkCancel is the type used with the two result callbacks passed below.
                    type = VMessageBox.VMessageBoxType.OkCancel;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3979cfd5-6dfb-4335-b384-4259c7045e28"), "parent", rootS, typeof(UISystem.UIInterface), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3979cfd5-6dfb-4335-b384-4259c7045e28"), "title", title, typeof(System.String), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3979cfd5-6dfb-4335-b384-4259c7045e28"), "info", info, typeof(System.String), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3979cfd5-6dfb-4335-b384-4259c7045e28"), "type", type, typeof(VMessageBox.VMessageBoxType), true);
                        if (BreakEnable_3979cfd5_6dfb_4335_b384_4259c7045e28)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("ac13d35e-d6d3-4a82-bcbb-9a772e45b784"), CSUtility.Support.IHelper.GuidTryParse("3979cfd5-6dfb-4335-b384-4259c7045e28"));
                            // After the break, all four dialog arguments are read back. Each one
                            // is cast to its own type, and any mismatch throws into the catch
                            // below, so no dialog is shown.
                            rootS = (UISystem.UIInterface)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("3979cfd5-6dfb-4335-b384-4259c7045e28"), "parent");
                            title = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("3979cfd5-6dfb-4335-b384-4259c7045e28"), "title");
                            info = (System.String)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("3979cfd5-6dfb-4335-b384-4259c7045e28"), "info");
                            type = (VMessageBox.VMessageBoxType)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("3979cfd5-6dfb-4335-b384-4259c7045e28"), "type");
                        }
                    }
                    // Both lambdas capture sender, beh and context, so each callback receives the
                    // same click arguments Invoke had. The first lambda forwards to the OK handler
                    // and the second to the Cancel handler.
                    VMessageBox.VMessageBox.Instance.Show(rootS, title, info, type, (VMessageBox.VMessageBox.eMessageBoxResult __result)=>
                    {
                        Method_okae7d7d68_f804_4a87_b9ec_497ce1961149(__result, sender, beh, context);
                    }
                    , (VMessageBox.VMessageBox.eMessageBoxResult __result)=>
                    {
                        Method_cancle9210999c_5112_4208_a085_24797dd65af2(__result, sender, beh, context);
                    }
                    );
                }
            }
            catch (System.Exception ex)
            {
                // The log line names Invoke and includes the full exception text. The click
                // handler then returns normally.
                CCore.Log.FileLog.WriteLine("Class_ac13d35e_d6d3_4a82_bcbb_9a772e45b784.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
