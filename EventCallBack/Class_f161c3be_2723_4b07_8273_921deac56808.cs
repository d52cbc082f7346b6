/*
 * Handles a button click by fetching the BattleUI form and the NewUI2 form by name, making
 * BattleUI the parent of NewUI2, looking up the entergame control through NewUI2 and setting its
 * width. Each step's inputs and results are sent to the RunnerManager under that step's GUID, but
 * only when fiber debugging is on and the context allows breaking. When a step's BreakEnable flag
 * is also set, the handler breaks there and then reloads that step's inputs from the
 * RunnerManager, so edited values replace the constants. All steps run in a fixed order inside one
 * try block, and any exception is logged and ends the handler.
 */
using System;
using UISystem;
using CCore.MsgProc;
using static UISystem.Button;
using CSUtility.Support.Fiber;
namespace EventCallBack
{
    /// <summary>
    /// Holds the handler, its delegate and one break switch per debuggable step; every member is
    /// static, so the switches are shared by all invocations.
    /// </summary>
    public class Class_f161c3be_2723_4b07_8273_921deac56808
    {
        /// <summary>
        /// Exposes Invoke as an FWinButtonClick delegate, the shape under which the handler is
        /// attached to a button; it is assigned once when the class is initialised.
        /// </summary>
        public static FWinButtonClick EventCall = Invoke;


        /// <summary>
        /// Break switch for the BattleUI lookup step; these flags are only read here, and while one
        /// is false its step still reports values but never breaks.
        /// </summary>
        public static bool BreakEnable_43843887_1a8f_4fbd_9223_82a3ad17d720 = false;
        /// <summary>
        /// Break switch for the set-parent step, whose input and output are both reported under
        /// this same GUID.
        /// </summary>
        public static bool BreakEnable_7c4c585b_fe69_461e_9e8d_e2334157a7eb = false;
        /// <summary>
        /// Break switch for the NewUI2 lookup step.
        /// </summary>
        public static bool BreakEnable_4ef8584b_139c_40dc_afc4_75a6adadc85b = false;
        /// <summary>
        /// Break switch for the width step; its GUID is also used to report the width read back
        /// after it is applied.
        /// </summary>
        public static bool BreakEnable_54e85795_3f26_4d21_996a_5d7a8b56ceae = false;
        /// <summary>
        /// Break switch for the control lookup step.
        /// </summary>
        public static bool BreakEnable_b46116df_f591_4eb3_b466_6e2674f0ba3c = false;
        /// <summary>
        /// The sender and beh arguments are not read; a null context turns off every debug report
        /// and break, leaving only the UI changes.
        /// </summary>
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            #region 数据定义与传递
            string controlName = "";
            UISystem.WinBase control = null;
            int width = 0;
            string instanceName = "";
            string formName = "";
            UISystem.UIInterface form = null;
            UISystem.UIInterface parentForm = null;
            string parentInstanceName = "";
            string parentFormName = "";
            UISystem.UIInterface parentFormResult = null;
            #endregion

            // A failure at any step is logged, keeps the changes already made and skips the
            // remaining steps.
            try
            {
                #region 调用方法[Get方法]
                // An empty instance name is passed to GetUIForm as is, together with the form
                // name.
                parentFormName = "BattleUI";
                parentInstanceName = "";
                // All three tests must hold; checking context for null before CanBreak keeps
                // CanBreak from being read on a null context.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Inputs are reported with the last argument true, while returned values and
                    // outputs use false.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("43843887-1a8f-4fbd-9223-82a3ad17d720"), "formName", parentFormName, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("43843887-1a8f-4fbd-9223-82a3ad17d720"), "instanceName", parentInstanceName, typeof(string), true);
                    if (BreakEnable_43843887_1a8f_4fbd_9223_82a3ad17d720)
                    {
                        // Break receives this handler's GUID and the step's GUID; the two reads
                        // that follow fetch the step's values back by the same names, replacing
                        // the constants just set.
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("f161c3be-2723-4b07-8273-921deac56808"), CSUtility.Support.IHelper.GuidTryParse("43843887-1a8f-4fbd-9223-82a3ad17d720"));
                        parentFormName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("43843887-1a8f-4fbd-9223-82a3ad17d720"), "formName");
                        parentInstanceName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("43843887-1a8f-4fbd-9223-82a3ad17d720"), "instanceName");
                    }
                }
                // The result is not checked for null; a null form passes straight on as the parent
                // for the next form.
                parentFormResult = CCore.Support.ReflectionManager.Instance.GetUIForm(parentFormName, parentInstanceName);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("43843887-1a8f-4fbd-9223-82a3ad17d720"), "返回值", parentFormResult, typeof(UISystem.UIInterface), false);
                }
                #endregion

                #region 调用方法[组件容器][设置父容器]
                // The set-parent step has its own GUID, so a breakpoint here can swap the parent
                // before it is assigned.
                parentForm = parentFormResult;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7c4c585b-fe69-461e-9e8d-e2334157a7eb"), "输入", parentForm, typeof(UISystem.UIInterface), true);
                    if (BreakEnable_7c4c585b_fe69_461e_9e8d_e2334157a7eb)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("f161c3be-2723-4b07-8273-921deac56808"), CSUtility.Support.IHelper.GuidTryParse("7c4c585b-fe69-461e-9e8d-e2334157a7eb"));
                        parentForm = (UISystem.UIInterface)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7c4c585b-fe69-461e-9e8d-e2334157a7eb"), "输入");
                    }
                }
                #endregion

                #region 调用方法[Get方法]
                // Second lookup, same pattern as the first but with its own step GUID and break
                // switch.
                formName = "NewUI2";
                instanceName = "";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4ef8584b-139c-40dc-afc4-75a6adadc85b"), "formName", formName, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4ef8584b-139c-40dc-afc4-75a6adadc85b"), "instanceName", instanceName, typeof(string), true);
                    if (BreakEnable_4ef8584b_139c_40dc_afc4_75a6adadc85b)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("f161c3be-2723-4b07-8273-921deac56808"), CSUtility.Support.IHelper.GuidTryParse("4ef8584b-139c-40dc-afc4-75a6adadc85b"));
                        formName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4ef8584b-139c-40dc-afc4-75a6adadc85b"), "formName");
                        instanceName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("4ef8584b-139c-40dc-afc4-75a6adadc85b"), "instanceName");
                    }
                }
                // The next statement casts form to WinBase and sets its Parent; a null form throws
                // there, the catch logs it, and neither the control lookup nor the width
                // change happens.
                form = CCore.Support.ReflectionManager.Instance.GetUIForm(formName, instanceName);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("4ef8584b-139c-40dc-afc4-75a6adadc85b"), "返回值", form, typeof(UISystem.UIInterface), false);
                }
                #endregion

                #region 调用方法[组件容器][设置父容器]
                ((UISystem.WinBase)form).Parent = parentForm;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7c4c585b-fe69-461e-9e8d-e2334157a7eb"), "输出", ((UISystem.WinBase)form).Parent, typeof(UISystem.UIInterface), false);
                }
                #endregion

                #region 输入数据[宽度]
                // The width is fixed here but, like the other inputs, can be replaced at a break
                // before it is applied.
                width = 100;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("54e85795-3f26-4d21-996a-5d7a8b56ceae"), "输入", width, typeof(int), true);
                    if (BreakEnable_54e85795_3f26_4d21_996a_5d7a8b56ceae)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("f161c3be-2723-4b07-8273-921deac56808"), CSUtility.Support.IHelper.GuidTryParse("54e85795-3f26-4d21-996a-5d7a8b56ceae"));
                        width = (int)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("54e85795-3f26-4d21-996a-5d7a8b56ceae"), "输入");
                    }
                }
                #endregion

                #region 调用方法[根据控件名获取控件对象]
                // The control is looked up through form only after its Parent has been set.
                controlName = "entergame";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b46116df-f591-4eb3-b466-6e2674f0ba3c"), "controlName", controlName, typeof(string), true);
                    if (BreakEnable_b46116df_f591_4eb3_b466_6e2674f0ba3c)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("f161c3be-2723-4b07-8273-921deac56808"), CSUtility.Support.IHelper.GuidTryParse("b46116df-f591-4eb3-b466-6e2674f0ba3c"));
                        controlName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("b46116df-f591-4eb3-b466-6e2674f0ba3c"), "controlName");
                    }
                }
                control = ((UISystem.WinBase)form).FindControlInParentForm(controlName);
                // When no control matches, the handler returns early: the parent change stays, but
                // the width is not set and no return value is reported.
                if (control == null)
                {
                    return;
                }
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("b46116df-f591-4eb3-b466-6e2674f0ba3c"), "返回值", control, typeof(UISystem.WinBase), false);
                }
                #endregion

                #region 调用方法[设置宽度]
                // The reported output is control.Width read back after the assignment, not the
                // local width value.
                control.Width = width;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("54e85795-3f26-4d21-996a-5d7a8b56ceae"), "输出", control.Width, typeof(int), false);
                }
                #endregion
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_f161c3be_2723_4b07_8273_921deac56808.Invoke调用出错! " + ex.ToString(), true);
            }
        } }
}
