/*
 * Toggles the "Friend" UI form when a button is clicked: an open form is closed and detached from
 * its parent, and a closed one is shown and attached to the "battle" form. Forms are looked up by
 * name through ReflectionManager.GetUIForm on every step rather than kept between steps, so each
 * branch fetches the Friend form again. Every step runs inside the same debug pattern: when fiber
 * debugging is enabled and the context can break, values are recorded, and if that step's static
 * BreakEnable flag is set, execution pauses and the step's inputs are read back. A debugger can
 * therefore change names, indexes, conditions and parents mid-run. Any exception is logged and
 * ends the handler through the catch.
 */
using System;
using CSUtility;
using CSUtility.Support;
using CSUtility.Support.Runner;
namespace EventCallBack
{
    /// <summary>
    /// Holds only static members: the Invoke handler, the EventCall delegate that exposes it as a
    /// FWinButtonClick, and one BreakEnable flag per debuggable step, so there is no per-instance
    /// state.
    /// </summary>
    public class Class_04b59302_6679_43b0_9d82_f577c7971fbd
    {
        /// <summary>
        /// 包类:关闭锻造界面
        /// </summary>
        /// <param name="sender">按钮本身</param>
        /// <param name="beh">参数集合</param>
        /// <param name="context">事件上下文</param>
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            // Each local stands for one input or output of a step, named by that step's
            // identifier; the 6d334e8f and e19cc7d6 groups are reused by several lookups, so their
            // values are overwritten as the method proceeds.
            UISystem.UIInterface Class_edac39dd_f6a6_4f8a_a5d0_73ff6d590560__输入;
            string Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__formName = "";
            string Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__instanceName = "";
            UISystem.UIInterface Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__返回值;
            object Class_b3c8b666_6d3d_4561_b7ce_2e8e00d343b1__输入;
            // Starts at 0 and stays 0 unless a debugger changes it at the 79ed822d breakpoint
            // before it is passed to Close.
            int Class_6b104cd0_20c1_4b6e_be8b_bdb7e9af04d3__index = 0;
            string Class_e19cc7d6_22d4_47a3_90b5_db432861b883__formName = "";
            string Class_e19cc7d6_22d4_47a3_90b5_db432861b883__instanceName = "";
            UISystem.UIInterface Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值;
            // The catch logs every exception, so a failure partway leaves earlier
            // effects in place, for example a Friend form that was already shown but never given a
            // parent.
            try
            {
                #region 方法调用块
                // An empty instance name is passed to GetUIForm together with the form name; the
                // same pair is used for every Friend lookup below.
                Class_e19cc7d6_22d4_47a3_90b5_db432861b883__formName = "Friend";
                Class_e19cc7d6_22d4_47a3_90b5_db432861b883__instanceName = "";
                // All debug work sits behind this three-part test, so in normal runs none of the
                // GatherDataValue, Break or GetDataValue calls happen and a null context never
                // reaches them.
                if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                {
                    // Records the step's inputs under its node identifier; the values passed with
                    // true are the ones this method reads back after a break.
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "formName", Class_e19cc7d6_22d4_47a3_90b5_db432861b883__formName, typeof(string), true);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "instanceName", Class_e19cc7d6_22d4_47a3_90b5_db432861b883__instanceName, typeof(string), true);
                    if(BreakEnable_1f172c40_d06a_408c_ad27_76266cfd9573)
                    {
                        // Pauses the fiber at this node; the two reads that follow replace
                        // formName and instanceName with whatever the debugger now holds, so the
                        // lookup may target a different form.
                        RunnerManager.Instance.Break(context, new Guid("04b59302-6679-43b0-9d82-f577c7971fbd"), IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"));
                        Class_e19cc7d6_22d4_47a3_90b5_db432861b883__formName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "formName");
                        Class_e19cc7d6_22d4_47a3_90b5_db432861b883__instanceName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "instanceName");
                    }
                }
                // The result is typed as UIInterface; a null result means no form matched and
                // makes the check below return.
                var refOut_Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值 = CCore.Support.ReflectionManager.Instance.GetUIForm(Class_e19cc7d6_22d4_47a3_90b5_db432861b883__formName, Class_e19cc7d6_22d4_47a3_90b5_db432861b883__instanceName);
                if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "返回值", refOut_Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值, typeof(UISystem.UIInterface), false);
                }
                Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值 = refOut_Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值;
                #endregion 方法调用块
                // The cast to WinForm is needed to reach Visibility; a null lookup ends the
                // handler, and an object that is not a WinForm would throw and be logged by the
                // catch.
                if (((UISystem.WinForm)Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值) == null)
                {
                    return;
                }
                
                #region 方法调用块
                // Only Visibility.Visible counts as open; any other Visibility value sends control
                // to the branch that shows the form.
                var refOut_Class_be8c9d7b_8230_4f75_85ae_22d8a1959f2e__输出 = ((UISystem.WinForm)Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值).Visibility == UISystem.Visibility.Visible;
                if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("11dfa901-db7b-4bcb-b59c-8fb45dd0f6e5"), "左参", ((UISystem.WinForm)Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值).Visibility, typeof(UISystem.Visibility), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("11dfa901-db7b-4bcb-b59c-8fb45dd0f6e5"), "右参", UISystem.Visibility.Visible, typeof(UISystem.Visibility), false);
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("11dfa901-db7b-4bcb-b59c-8fb45dd0f6e5"), "输出", refOut_Class_be8c9d7b_8230_4f75_85ae_22d8a1959f2e__输出, typeof(bool), false);
                }
                #endregion 方法调用块
                // The comparison result is copied into its own variable so that a break at
                // 703e10ba can overwrite it and force either branch.
                bool Class_5b8dd521_05f7_43c2_8a3a_744b295d7b89__Condition_0 = refOut_Class_be8c9d7b_8230_4f75_85ae_22d8a1959f2e__输出;
                if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                {
                    RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("703e10ba-5e79-4bcc-a576-b18d2bb7a1f9"), "Condition_0", Class_5b8dd521_05f7_43c2_8a3a_744b295d7b89__Condition_0, typeof(bool), true);
                    if(BreakEnable_703e10ba_5e79_4bcc_a576_b18d2bb7a1f9)
                    {
                        RunnerManager.Instance.Break(context, new Guid("04b59302-6679-43b0-9d82-f577c7971fbd"), IHelper.GuidTryParse("703e10ba-5e79-4bcc-a576-b18d2bb7a1f9"));
                        Class_5b8dd521_05f7_43c2_8a3a_744b295d7b89__Condition_0 = (bool)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("703e10ba-5e79-4bcc-a576-b18d2bb7a1f9"), "Condition_0");
                    }
                }
                // True closes and detaches the Friend form; false shows it and attaches it to the
                // battle form.
                if (Class_5b8dd521_05f7_43c2_8a3a_744b295d7b89__Condition_0)
                {
                    #region 方法调用块
                    // This lookup uses the same node identifier and the same 1f172c40 break flag
                    // as the first one, so enabling that flag pauses at every Friend lookup in
                    // whichever branch runs.
                    Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__formName = "Friend";
                    Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__instanceName = "";
                    if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "formName", Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__formName, typeof(string), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "instanceName", Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__instanceName, typeof(string), true);
                        if(BreakEnable_1f172c40_d06a_408c_ad27_76266cfd9573)
                        {
                            RunnerManager.Instance.Break(context, new Guid("04b59302-6679-43b0-9d82-f577c7971fbd"), IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"));
                            Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__formName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "formName");
                            Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__instanceName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "instanceName");
                        }
                    }
                    // The form is fetched again instead of reusing the first result; with
                    // unchanged names it resolves the same Friend form, but a debugger edit at the
                    // break above can make it a different one.
                    var refOut_Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__返回值 = CCore.Support.ReflectionManager.Instance.GetUIForm(Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__formName, Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__instanceName);
                    if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "返回值", refOut_Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__返回值, typeof(UISystem.UIInterface), false);
                    }
                    Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__返回值 = refOut_Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__返回值;
                    #endregion 方法调用块

                    // Stops before Close if this second lookup found nothing.
                    if ((UISystem.WinForm)Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__返回值 == null)
                    {
                        return;
                    }
                    
                    #region 方法调用块
                    // Close receives this index after its cast to int; the only ways it differs
                    // from 0 are a debugger edit at this node's break.
                    Class_6b104cd0_20c1_4b6e_be8b_bdb7e9af04d3__index = 0;
                    if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("79ed822d-5f20-4f99-9e3e-fbb47ed7122b"), "index", Class_6b104cd0_20c1_4b6e_be8b_bdb7e9af04d3__index, typeof(int), true);
                        if(BreakEnable_79ed822d_5f20_4f99_9e3e_fbb47ed7122b)
                        {
                            RunnerManager.Instance.Break(context, new Guid("04b59302-6679-43b0-9d82-f577c7971fbd"), IHelper.GuidTryParse("79ed822d-5f20-4f99-9e3e-fbb47ed7122b"));
                            Class_6b104cd0_20c1_4b6e_be8b_bdb7e9af04d3__index = (int)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("79ed822d-5f20-4f99-9e3e-fbb47ed7122b"), "index");
                        }
                    }
                    #endregion 方法调用块
                    // The form reference has not been reassigned since the check at 101, so this
                    // test passes whenever that one did before Close runs.
                    if ((UISystem.WinForm)Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__返回值 == null)
                    {
                        return;
                    }
                    ((UISystem.WinForm)Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__返回值).Close((int)Class_6b104cd0_20c1_4b6e_be8b_bdb7e9af04d3__index);
                    
                    #region 方法调用块
                    // The parent input defaults to null, so assigning it detaches the closed
                    // Friend form from its container; a debugger can replace it with another
                    // object at the ee02fc89 break.
                    Class_b3c8b666_6d3d_4561_b7ce_2e8e00d343b1__输入 = null;
                    if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("ee02fc89-0d37-46c0-ba73-f93d8982d593"), "输入", Class_b3c8b666_6d3d_4561_b7ce_2e8e00d343b1__输入, typeof(object), true);
                        if(BreakEnable_ee02fc89_0d37_46c0_ba73_f93d8982d593)
                        {
                            RunnerManager.Instance.Break(context, new Guid("04b59302-6679-43b0-9d82-f577c7971fbd"), IHelper.GuidTryParse("ee02fc89-0d37-46c0-ba73-f93d8982d593"));
                            Class_b3c8b666_6d3d_4561_b7ce_2e8e00d343b1__输入 = RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("ee02fc89-0d37-46c0-ba73-f93d8982d593"), "输入");
                        }
                    }
                    #endregion 方法调用块
                    // The parent value is cast from object to UIInterface when assigned, so a
                    // debugger-supplied object of another type throws and ends the handler through
                    // the catch, after Close has already run.
                    if ((UISystem.WinForm)Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__返回值 == null)
                    {
                        return;
                    }
                    ((UISystem.WinForm)Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__返回值).Parent = (UISystem.UIInterface)Class_b3c8b666_6d3d_4561_b7ce_2e8e00d343b1__输入;
                    // Records the Parent actually held by the form after assignment, which lets
                    // the debugger confirm the detach.
                    if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("ee02fc89-0d37-46c0-ba73-f93d8982d593"), "输出", ((UISystem.WinForm)Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__返回值).Parent, typeof(UISystem.UIInterface), false);
                    }
                }
                else
                {
                    #region 方法调用块
                    // The show branch reuses the e19cc7d6 variables from the very first lookup and
                    // overwrites them with a fresh Friend lookup.
                    Class_e19cc7d6_22d4_47a3_90b5_db432861b883__formName = "Friend";
                    Class_e19cc7d6_22d4_47a3_90b5_db432861b883__instanceName = "";
                    if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "formName", Class_e19cc7d6_22d4_47a3_90b5_db432861b883__formName, typeof(string), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "instanceName", Class_e19cc7d6_22d4_47a3_90b5_db432861b883__instanceName, typeof(string), true);
                        if(BreakEnable_1f172c40_d06a_408c_ad27_76266cfd9573)
                        {
                            RunnerManager.Instance.Break(context, new Guid("04b59302-6679-43b0-9d82-f577c7971fbd"), IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"));
                            Class_e19cc7d6_22d4_47a3_90b5_db432861b883__formName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "formName");
                            Class_e19cc7d6_22d4_47a3_90b5_db432861b883__instanceName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "instanceName");
                        }
                    }
                    // A third Friend lookup, again under node 1f172c40; its result replaces the
                    // first lookup's result in the shared variable.
                    var refOut_Class_7e0b5cbe_aa20_4670_92d7_ef0eee66d79e__返回值 = CCore.Support.ReflectionManager.Instance.GetUIForm(Class_e19cc7d6_22d4_47a3_90b5_db432861b883__formName, Class_e19cc7d6_22d4_47a3_90b5_db432861b883__instanceName);
                    if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1f172c40-d06a-408c-ad27-76266cfd9573"), "返回值", refOut_Class_7e0b5cbe_aa20_4670_92d7_ef0eee66d79e__返回值, typeof(UISystem.UIInterface), false);
                    }
                    Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值 = refOut_Class_7e0b5cbe_aa20_4670_92d7_ef0eee66d79e__返回值;
                    #endregion 方法调用块

                    // Returns before Show if the form cannot be found now, even though the first
                    // lookup succeeded.
                    if ((UISystem.WinForm)Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值 == null)
                    {
                        return;
                    }
                    
                    #region 方法调用块
                    // This step only offers a break before Show; it records no values and reads
                    // nothing back.
                    if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                    {
                        if(BreakEnable_ae015a59_5480_426b_9e9e_b59538505be6)
                        {
                            RunnerManager.Instance.Break(context, new Guid("04b59302-6679-43b0-9d82-f577c7971fbd"), IHelper.GuidTryParse("ae015a59-5480-426b-9e9e-b59538505be6"));
                        }
                    }
                    #endregion 方法调用块

                    // Show runs before the battle form is looked up, so the Friend form becomes
                    // visible even if the later lookup or parent assignment fails.
                    if ((UISystem.WinForm)Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值 == null)
                    {
                        return;
                    }
                    ((UISystem.WinForm)Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值).Show();
                    #region 方法调用块
                    // Looks up the form named "battle" with an empty instance name, under its own
                    // node 21a3dab9 and break flag, separate from the Friend lookups.
                    Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__formName = "battle";
                    Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__instanceName = "";
                    if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("21a3dab9-2c9f-43f1-b875-eef22cba58f3"), "formName", Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__formName, typeof(string), true);
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("21a3dab9-2c9f-43f1-b875-eef22cba58f3"), "instanceName", Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__instanceName, typeof(string), true);
                        if(BreakEnable_21a3dab9_2c9f_43f1_b875_eef22cba58f3)
                        {
                            RunnerManager.Instance.Break(context, new Guid("04b59302-6679-43b0-9d82-f577c7971fbd"), IHelper.GuidTryParse("21a3dab9-2c9f-43f1-b875-eef22cba58f3"));
                            Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__formName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("21a3dab9-2c9f-43f1-b875-eef22cba58f3"), "formName");
                            Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__instanceName = (string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("21a3dab9-2c9f-43f1-b875-eef22cba58f3"), "instanceName");
                        }
                    }
                    // The battle result is not checked for null; if no form matches, the Friend
                    // form's Parent is set to null below while it stays shown.
                    var refOut_Class_c753df21_4f7b_4945_b25e_37bad794d27a__返回值 = CCore.Support.ReflectionManager.Instance.GetUIForm(Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__formName, Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__instanceName);
                    if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("21a3dab9-2c9f-43f1-b875-eef22cba58f3"), "返回值", refOut_Class_c753df21_4f7b_4945_b25e_37bad794d27a__返回值, typeof(UISystem.UIInterface), false);
                    }
                    Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__返回值 = refOut_Class_c753df21_4f7b_4945_b25e_37bad794d27a__返回值;
                    #endregion 方法调用块
                    // The battle form becomes the parent input, which the 0eee445c break can
                    // replace with another UIInterface before it is assigned.
                    Class_edac39dd_f6a6_4f8a_a5d0_73ff6d590560__输入 = Class_6d334e8f_4938_4dd4_8fcf_a09b13ecdc59__返回值;
                    if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("0eee445c-f782-4e5e-b6df-af0a2f850860"), "输入", Class_edac39dd_f6a6_4f8a_a5d0_73ff6d590560__输入, typeof(UISystem.UIInterface), true);
                        if(BreakEnable_0eee445c_f782_4e5e_b6df_af0a2f850860)
                        {
                            RunnerManager.Instance.Break(context, new Guid("04b59302-6679-43b0-9d82-f577c7971fbd"), IHelper.GuidTryParse("0eee445c-f782-4e5e-b6df-af0a2f850860"));
                            Class_edac39dd_f6a6_4f8a_a5d0_73ff6d590560__输入 = (UISystem.UIInterface)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("0eee445c-f782-4e5e-b6df-af0a2f850860"), "输入");
                        }
                    }
                    // After this check the shown Friend form's Parent is set to the battle form,
                    // attaching it there; the record that follows reads Parent back from the form.
                    if ((UISystem.WinForm)Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值 == null)
                    {
                        return;
                    }
                    ((UISystem.WinForm)Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值).Parent = Class_edac39dd_f6a6_4f8a_a5d0_73ff6d590560__输入;
                    if (Program.EnableFiberDebug && context != null&& context.CanBreak)
                    {
                        // Records the form's resulting Parent under node 0eee445c, matching the
                        // input recorded for that node at 214.
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("0eee445c-f782-4e5e-b6df-af0a2f850860"), "输出", ((UISystem.WinForm)Class_e19cc7d6_22d4_47a3_90b5_db432861b883__返回值).Parent, typeof(UISystem.UIInterface), false);
                    }
                }
            }
            catch (Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_04b59302_6679_43b0_9d82_f577c7971fbd.Invoke调用出错! " + ex.ToString(), true);
            }
        }

        //事件引用
        public static UISystem.Button.FWinButtonClick EventCall = Invoke;
        // Break断点启用标记:Call函数:Get form instance
        public static bool BreakEnable_1f172c40_d06a_408c_ad27_76266cfd9573 = false;
        // Break断点启用标记:if语句块:If condition is true——条件判断
        public static bool BreakEnable_703e10ba_5e79_4bcc_a576_b18d2bb7a1f9 = false;
        // Break断点启用标记:Call函数:关闭UIForm——按钮
        public static bool BreakEnable_79ed822d_5f20_4f99_9e3e_fbb47ed7122b = false;
        // Break断点启用标记:Call函数:设置UI组件装载者——父子结构
        public static bool BreakEnable_ee02fc89_0d37_46c0_ba73_f93d8982d593 = false;
        // Break断点启用标记:显示UIForm
        public static bool BreakEnable_ae015a59_5480_426b_9e9e_b59538505be6 = false;
        // Break断点启用标记:Call函数:Get form instance
        public static bool BreakEnable_21a3dab9_2c9f_43f1_b875_eef22cba58f3 = false;
        // Break断点启用标记:Call函数:设置UI组件装载者——父子结构
        public static bool BreakEnable_0eee445c_f782_4e5e_b6df_af0a2f850860 = false;
    }
}
