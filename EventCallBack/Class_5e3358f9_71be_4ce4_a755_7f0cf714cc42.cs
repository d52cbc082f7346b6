/*
 * Handles a toggle-button click that shows or hides the control named "equipmentButtonClickGrid",
 * found in the sender's parent form. If that control is Collapsed, Invoke makes it Visible at
 * once. Otherwise Invoke shows an OK/Cancel message box, and both the OK and the Cancel callbacks
 * set the control back to Collapsed. Every intermediate value passes through the same debug
 * pattern: when fiber debugging is on and the context can break, the value is reported to the
 * RunnerManager. If the step's BreakEnable flag is set, execution breaks there and the value is
 * read back, so a debugger may replace it.
 */
using System;

namespace EventCallBack  {
    /// <summary>
    /// Stateless apart from the static debug flags below; every method is static and takes the
    /// sender, behavior and context it needs as parameters.
    /// </summary>
    public class Class_5e3358f9_71be_4ce4_a755_7f0cf714cc42 {

		/// <summary>
		/// Delegate that exposes Invoke as a toggle-button click handler, so callers can register
		/// this class through the field rather than naming the method.
		/// </summary>
		public static UISystem.ToggleButton.FWinToggleButtonClick EventCall = Invoke;
        /// <summary>
        /// Each BreakEnable flag matches one step, named by the GUID in its suffix. When a flag is
        /// true and debugging is active, that step calls Break and then reloads its value. All
        /// flags start false, so no step breaks unless something outside this class sets one.
        /// </summary>
        public static bool BreakEnable_686dc805_b7ff_420e_b98f_c3a96a15a280 = false ;
        public static bool BreakEnable_8ccbca85_5b5a_47fe_9802_18922754f5ba = false ;
        public static bool BreakEnable_845554eb_0079_40c2_9de1_98aabea6c7f3 = false ;
        public static bool BreakEnable_e2f31866_a6a0_4c1b_86fc_8b8b87d730d5 = false ;
        public static bool BreakEnable_2367fe37_6240_41f4_88d2_c6e538076e99 = false ;
        public static bool BreakEnable_42666b32_44de_4579_9a1b_af4967607d15 = false ;
        public static bool BreakEnable_893d1c8c_f90e_4984_9ea2_943057326402 = false ;
        /// <summary>
        /// OK callback of the message box opened by Invoke. It ignores result and behavior and only
        /// collapses the equipment grid. It re-finds the grid by name rather than reusing the
        /// control Invoke found, so any control that has that name when the box closes is the one
        /// changed.
        /// </summary>
        private static void Method_ok1b18b0af_7871_41bd_9e29_d452a196e5c7 (VMessageBox.VMessageBox.eMessageBoxResult result, UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter behavior, CSUtility.Support.Fiber.EventContext context) {
try {
// Collapsed is the default target. While stopped at this step's break, a debugger can swap in
// another Visibility before it is applied.
UISystem.Visibility ExprParam_2367fe37_6240_41f4_88d2_c6e538076e99_Output = UISystem.Visibility.Collapsed;
// All three checks must hold before anything is reported. With a null context or CanBreak false,
// the method runs with its hard-coded values and never touches the RunnerManager.
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2367fe37-6240-41f4-88d2-c6e538076e99"), "输入", ExprParam_2367fe37_6240_41f4_88d2_c6e538076e99_Output, typeof(UISystem.Visibility) , true);
if (BreakEnable_2367fe37_6240_41f4_88d2_c6e538076e99) {
CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("5e3358f9-71be-4ce4-a755-7f0cf714cc42"), CSUtility.Support.IHelper.GuidTryParse("2367fe37-6240-41f4-88d2-c6e538076e99")) ;
// GetDataValue must use the same GUID and label that GatherDataValue used above, or the reload
// would not fetch the value just reported. The cast assumes the stored object is still a
// Visibility.
ExprParam_2367fe37_6240_41f4_88d2_c6e538076e99_Output = (UISystem.Visibility)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("2367fe37-6240-41f4-88d2-c6e538076e99"), "输入");
}
}
// The lookup name is a literal, but it too can be overridden at a break before the search runs.
string ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName = "equipmentButtonClickGrid";
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280"), "controlName", ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName, typeof(string) , true);
if (BreakEnable_686dc805_b7ff_420e_b98f_c3a96a15a280) {
CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("5e3358f9-71be-4ce4-a755-7f0cf714cc42"), CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280")) ;
ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280"), "controlName");
}
}
// The search starts from sender.Parent, not from sender itself. A null Parent throws here, and the
// catch below logs the exception.
UISystem.WinBase ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output = sender.Parent.FindControlInParentForm(ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName);
// A missing control is not an error. The callback quietly does nothing, and no return value is
// gathered for debugging.
if(ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output == null)
{
return ;
}
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280"), "返回值", ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output, typeof(UISystem.WinBase) , false);
}
// This assignment is the callback's only effect on the UI. The next block reads Visibility back
// from the control, so the debugger sees the value after the setter ran rather than the one
// requested.
ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output . Visibility = ExprParam_2367fe37_6240_41f4_88d2_c6e538076e99_Output; 
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("2367fe37-6240-41f4-88d2-c6e538076e99"), "输出", ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output . Visibility, typeof(UISystem.Visibility) , false);
}
}catch(Exception ex)
{
// Failures are written to the file log with the class and method name and the full exception text.
// The exception does not reach the message box that called this method.
CCore.Log.FileLog.WriteLine("Class_5e3358f9_71be_4ce4_a755_7f0cf714cc42.Method_ok1b18b0af_7871_41bd_9e29_d452a196e5c7调用出错! " + ex.ToString(), true);
}
}
        /// <summary>
        /// Cancel callback. Its steps match the OK callback except for its own Visibility step and
        /// break flag, so cancelling also collapses the grid.
        /// </summary>
        private static void Method_canclebe0b834e_0a48_4d66_b89a_4c0c644e2008 (VMessageBox.VMessageBox.eMessageBoxResult result, UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter behavior, CSUtility.Support.Fiber.EventContext context) {
try {
// Same default as the OK path: choosing Cancel hides the grid too, unless a debugger changes this
// value at the break.
UISystem.Visibility ExprParam_42666b32_44de_4579_9a1b_af4967607d15_Output = UISystem.Visibility.Collapsed;
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("42666b32-44de-4579-9a1b-af4967607d15"), "输入", ExprParam_42666b32_44de_4579_9a1b_af4967607d15_Output, typeof(UISystem.Visibility) , true);
if (BreakEnable_42666b32_44de_4579_9a1b_af4967607d15) {
CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("5e3358f9-71be-4ce4-a755-7f0cf714cc42"), CSUtility.Support.IHelper.GuidTryParse("42666b32-44de-4579-9a1b-af4967607d15")) ;
ExprParam_42666b32_44de_4579_9a1b_af4967607d15_Output = (UISystem.Visibility)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("42666b32-44de-4579-9a1b-af4967607d15"), "输入");
}
}
string ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName = "equipmentButtonClickGrid";
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280"), "controlName", ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName, typeof(string) , true);
if (BreakEnable_686dc805_b7ff_420e_b98f_c3a96a15a280) {
CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("5e3358f9-71be-4ce4-a755-7f0cf714cc42"), CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280")) ;
ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280"), "controlName");
}
}
UISystem.WinBase ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output = sender.Parent.FindControlInParentForm(ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName);
if(ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output == null)
{
return ;
}
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280"), "返回值", ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output, typeof(UISystem.WinBase) , false);
}
// Either button therefore leaves the grid with whatever Visibility this step holds, which is
// Collapsed by default.
ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output . Visibility = ExprParam_42666b32_44de_4579_9a1b_af4967607d15_Output; 
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("42666b32-44de-4579-9a1b-af4967607d15"), "输出", ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output . Visibility, typeof(UISystem.Visibility) , false);
}
}catch(Exception ex)
{
// Logged under this method's name, so log entries show which button's handler failed.
CCore.Log.FileLog.WriteLine("Class_5e3358f9_71be_4ce4_a755_7f0cf714cc42.Method_canclebe0b834e_0a48_4d66_b89a_4c0c644e2008调用出错! " + ex.ToString(), true);
}
}
        /// <summary>
        /// Entry point reached through EventCall. It looks up the grid once to decide which branch
        /// to take, then looks it up again inside the Visible branch. It never sets the grid's
        /// visibility directly when the grid is showing; that happens only through the message box
        /// callbacks.
        /// </summary>
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter behavior, CSUtility.Support.Fiber.EventContext context) {
try {
// These message-box arguments are declared up front with placeholder values. Only the else branch
// fills them in and uses them.
VMessageBox.VMessageBoxType ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_type = VMessageBox.VMessageBoxType.OkCancel;
string ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_info = "";
string ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_title = "";
UISystem.UIInterface ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_parent = null;
System.Type ExprParam_id17_rootType = null;
UISystem.UIInterface ExprParam_id17_Output = null;
bool ExprParam_8ccbca85_5b5a_47fe_9802_18922754f5ba_Condition = false;
UISystem.WinBase ExprParam_id10_Output = null;
// The same control name is used by all four lookups in this class, so renaming the control means
// changing every literal.
string ExprParam_id10_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName = "equipmentButtonClickGrid";
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280"), "controlName", ExprParam_id10_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName, typeof(string) , true);
if (BreakEnable_686dc805_b7ff_420e_b98f_c3a96a15a280) {
CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("5e3358f9-71be-4ce4-a755-7f0cf714cc42"), CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280")) ;
ExprParam_id10_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280"), "controlName");
}
}
// As in the callbacks, a null Parent here throws, and the catch at the end logs the exception.
ExprParam_id10_Output = sender.Parent.FindControlInParentForm(ExprParam_id10_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName);
// With no matching control, neither branch runs, so no message box appears and nothing changes.
if(ExprParam_id10_Output == null)
{
return ;
}
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280"), "返回值", ExprParam_id10_Output, typeof(UISystem.WinBase) , false);
}
// Only an exact Collapsed value counts. For example, Visible gives false and leads to the message
// box. Any Visibility other than Collapsed takes that same path.
bool ExprParam_3d9bb5ac_9b8c_4e4e_ba2b_dee91f1037a4_Output = (ExprParam_id10_Output.Visibility == UISystem.Visibility.Collapsed);
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3d9bb5ac-9b8c-4e4e-ba2b-dee91f1037a4"), "左参", ExprParam_id10_Output.Visibility, typeof(UISystem.Visibility) , false);
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3d9bb5ac-9b8c-4e4e-ba2b-dee91f1037a4"), "右参", UISystem.Visibility.Collapsed, typeof(UISystem.Visibility) , false);
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3d9bb5ac-9b8c-4e4e-ba2b-dee91f1037a4"), "输出", ExprParam_3d9bb5ac_9b8c_4e4e_ba2b_dee91f1037a4_Output, typeof(bool) , false);
}
// The comparison result is copied into a separate condition, which is the value the debugger can
// inspect and overwrite at this break. An override here changes the branch without changing the
// control.
ExprParam_8ccbca85_5b5a_47fe_9802_18922754f5ba_Condition = ExprParam_3d9bb5ac_9b8c_4e4e_ba2b_dee91f1037a4_Output; 
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("8ccbca85-5b5a-47fe-9802-18922754f5ba"), "Condition_0", ExprParam_8ccbca85_5b5a_47fe_9802_18922754f5ba_Condition, typeof(bool) , true);
if (BreakEnable_8ccbca85_5b5a_47fe_9802_18922754f5ba) {
CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("5e3358f9-71be-4ce4-a755-7f0cf714cc42"), CSUtility.Support.IHelper.GuidTryParse("8ccbca85-5b5a-47fe-9802-18922754f5ba")) ;
ExprParam_8ccbca85_5b5a_47fe_9802_18922754f5ba_Condition = (bool)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("8ccbca85-5b5a-47fe-9802-18922754f5ba"), "Condition_0");
}
}
// True means the grid is Collapsed: it is shown directly, with no prompt. False means it is
// showing: a confirmation box decides what happens next.
if(ExprParam_8ccbca85_5b5a_47fe_9802_18922754f5ba_Condition)
{
// Visible is the value applied in this branch, again open to a debugger override before use.
UISystem.Visibility ExprParam_845554eb_0079_40c2_9de1_98aabea6c7f3_Output_0 = UISystem.Visibility.Visible;
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("845554eb-0079-40c2-9de1-98aabea6c7f3"), "输入", ExprParam_845554eb_0079_40c2_9de1_98aabea6c7f3_Output_0, typeof(UISystem.Visibility) , true);
if (BreakEnable_845554eb_0079_40c2_9de1_98aabea6c7f3) {
CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("5e3358f9-71be-4ce4-a755-7f0cf714cc42"), CSUtility.Support.IHelper.GuidTryParse("845554eb-0079-40c2-9de1-98aabea6c7f3")) ;
ExprParam_845554eb_0079_40c2_9de1_98aabea6c7f3_Output_0 = (UISystem.Visibility)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("845554eb-0079-40c2-9de1-98aabea6c7f3"), "输入");
}
}
string ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName_0 = "equipmentButtonClickGrid";
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280"), "controlName", ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName_0, typeof(string) , true);
if (BreakEnable_686dc805_b7ff_420e_b98f_c3a96a15a280) {
CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("5e3358f9-71be-4ce4-a755-7f0cf714cc42"), CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280")) ;
ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName_0 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280"), "controlName");
}
}
// Second lookup of the same name within one call. Its result, not the earlier one, is what gets
// changed.
UISystem.WinBase ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output_0 = sender.Parent.FindControlInParentForm(ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_controlName_0);
if(ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output_0 == null)
{
return ;
}
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("686dc805-b7ff-420e-b98f-c3a96a15a280"), "返回值", ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output_0, typeof(UISystem.WinBase) , false);
}
// After this the grid is showing, so the next click of the toggle takes the message-box branch.
ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output_0 . Visibility = ExprParam_845554eb_0079_40c2_9de1_98aabea6c7f3_Output_0; 
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("845554eb-0079-40c2-9de1-98aabea6c7f3"), "输出", ExprParam_id0_ExprParam_686dc805_b7ff_420e_b98f_c3a96a15a280_Output_0 . Visibility, typeof(UISystem.Visibility) , false);
}
}
else
{
// A null root type is passed to GetRoot by default. Whatever GetRoot does with null decides the
// message box's parent.
System.Type ExprParam_id17_rootType_0 = null;
ExprParam_id17_rootType = ExprParam_id17_rootType_0;
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e2f31866-a6a0-4c1b-86fc-8b8b87d730d5"), "rootType", ExprParam_id17_rootType, typeof(System.Type) , true);
if (BreakEnable_e2f31866_a6a0_4c1b_86fc_8b8b87d730d5) {
CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("5e3358f9-71be-4ce4-a755-7f0cf714cc42"), CSUtility.Support.IHelper.GuidTryParse("e2f31866-a6a0-4c1b-86fc-8b8b87d730d5")) ;
ExprParam_id17_rootType = (System.Type)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e2f31866-a6a0-4c1b-86fc-8b8b87d730d5"), "rootType");
}
}
// Called on sender itself, unlike the control lookups, which start from sender.Parent.
UISystem.UIInterface ExprParam_id17_Output_0 = sender.GetRoot(ExprParam_id17_rootType);
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e2f31866-a6a0-4c1b-86fc-8b8b87d730d5"), "返回值", ExprParam_id17_Output_0, typeof(UISystem.UIInterface) , false);
}
ExprParam_id17_Output = ExprParam_id17_Output_0;
// The root found above becomes the message box's parent. Title, text and button type are then
// fixed here before the debug block can override them.
ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_parent = ExprParam_id17_Output;
ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_title = "Buy equipment.";
ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_info = "Whether to determine this equipment?";
ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_type = VMessageBox.VMessageBoxType.OkCancel;
if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak) {
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("893d1c8c-f90e-4984-9ea2-943057326402"), "parent", ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_parent, typeof(UISystem.UIInterface) , true);
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("893d1c8c-f90e-4984-9ea2-943057326402"), "title", ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_title, typeof(string) , true);
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("893d1c8c-f90e-4984-9ea2-943057326402"), "info", ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_info, typeof(string) , true);
CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("893d1c8c-f90e-4984-9ea2-943057326402"), "type", ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_type, typeof(VMessageBox.VMessageBoxType) , true);
if (BreakEnable_893d1c8c_f90e_4984_9ea2_943057326402) {
CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("5e3358f9-71be-4ce4-a755-7f0cf714cc42"), CSUtility.Support.IHelper.GuidTryParse("893d1c8c-f90e-4984-9ea2-943057326402")) ;
ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_parent = (UISystem.UIInterface)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("893d1c8c-f90e-4984-9ea2-943057326402"), "parent");
ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_title = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("893d1c8c-f90e-4984-9ea2-943057326402"), "title");
ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_info = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("893d1c8c-f90e-4984-9ea2-943057326402"), "info");
ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_type = (VMessageBox.VMessageBoxType)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("893d1c8c-f90e-4984-9ea2-943057326402"), "type");
}
}
// Show is handed two lambdas that capture sender, behavior and context, so each callback works on
// the same sender later, when the user answers. Invoke returns without waiting, and the grid stays
// visible until one callback runs.
VMessageBox.VMessageBox.Instance.Show(ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_parent, ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_title, ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_info, ExprParam_893d1c8c_f90e_4984_9ea2_943057326402_type, (result)=> {Method_ok1b18b0af_7871_41bd_9e29_d452a196e5c7 (result, sender, behavior, context);}, (result)=> {Method_canclebe0b834e_0a48_4d66_b89a_4c0c644e2008 (result, sender, behavior, context);});
}
}
catch(Exception ex)
{
// Exceptions thrown before Show returns are logged here. Exceptions inside the callbacks are
// caught by the callbacks' own handlers.
CCore.Log.FileLog.WriteLine("Class_5e3358f9_71be_4ce4_a755_7f0cf714cc42.Invoke调用出错! " + ex.ToString(), true);
}
}
    }
}
