/*
 * When a button is clicked, Invoke looks up the "StartGame" form and then the "Register" form by
 * name through ReflectionManager. It sets the second form's Parent to the first and shows it.
 * Before and after each step, a debug path records values with RunnerManager under a fixed node
 * GUID, but only when EnableFiberDebug is on, context is non-null and context.CanBreak is true. If
 * that node's static break flag is set, the debug path also pauses and reads edited values back.
 * The steps must run in this order, because the parent has to be looked up before the child is
 * attached to it.
 */
using System;
using System.Runtime;
using System.ComponentModel.Design;

using CSUtility;
using CSUtility.Helper;
using CSUtility.Component;
using this64 = EventCallBack.Class_20090875_20e8_4cda_b57f_22e99ecc5246;
namespace EventCallBack
{
    public class Class_20090875_20e8_4cda_b57f_22e99ecc5246
    {
        /// <summary>
        /// Each flag guards one Break call for the node GUID in its name. All four start false, so
        /// the debug path only gathers values and never pauses unless a flag is set to true.
        /// </summary>
        public static bool BreakEnable_e969aea2_825a_41b0_840c_d70078ed4a87 = false;
        public static bool BreakEnable_88bca307_269b_44b6_ae1d_c31706d20ffa = false;
        public static bool BreakEnable_930c8153_57e5_4bf0_accb_67b44c54d1a1 = false;
        public static bool BreakEnable_89da2938_933d_40fc_96f1_fd5ba6b87379 = false;

        /// <summary>
        /// This static delegate of type FWinButtonClick is bound to Invoke once, when the class is
        /// initialized, so the click handler can be attached through this field.
        /// </summary>
        public static UISystem.Button.FWinButtonClick EventCall = Invoke;


        /// <summary>
        /// sender and beh are never read. context is used only for debugging, so a null context
        /// skips every gather and break step.
        /// </summary>
        public static void Invoke(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            UISystem.UIInterface settingUI = null;
            UISystem.UIInterface thisForm = null;
            UISystem.UIInterface tempVar = null;
            UISystem.UIInterface tempVar2 = null;
            // tempVar4 and tempVar3 carry the form name and the instance name. Both are reset
            // before each GetUIForm call, and both lookups pass an empty instance name.
            String tempVar3 = "";
            String tempVar4 = "";
            try
            {
                // StartGame 显示子界面
                tempVar4 = "StartGame";
                tempVar3 = "";
                // The same three-part test comes before every debug step. With debugging off, the
                // method does only two lookups, one Parent assignment and Show.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e969aea2-825a-41b0-840c-d70078ed4a87"), "formName", tempVar4, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e969aea2-825a-41b0-840c-d70078ed4a87"), "instanceName", tempVar3, typeof(string), true);
                    if (BreakEnable_e969aea2_825a_41b0_840c_d70078ed4a87)
                    {
                        // After Break returns, the form and instance names are read back under the
                        // labels they were gathered with. Any values changed while paused replace
                        // the locals and drive the lookup below: if "formName" comes back as
                        // another name, that form becomes thisForm.
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("20090875-20e8-4cda-b57f-22e99ecc5246"), CSUtility.Support.IHelper.GuidTryParse("e969aea2-825a-41b0-840c-d70078ed4a87"));
                        tempVar4 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e969aea2-825a-41b0-840c-d70078ed4a87"), "formName");
                        tempVar3 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("e969aea2-825a-41b0-840c-d70078ed4a87"), "instanceName");
                    }
                }
                tempVar2 = CCore.Support.ReflectionManager.Instance.GetUIForm(tempVar4, tempVar3);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // The lookup result is recorded after the call and is never read back.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("e969aea2-825a-41b0-840c-d70078ed4a87"), "返回值", tempVar2, typeof(UISystem.UIInterface), false);
                }
                thisForm = tempVar2;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("88bca307-269b-44b6-ae1d-c31706d20ffa"), "输入", thisForm, typeof(UISystem.UIInterface), true);
                    if (BreakEnable_88bca307_269b_44b6_ae1d_c31706d20ffa)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("20090875-20e8-4cda-b57f-22e99ecc5246"), CSUtility.Support.IHelper.GuidTryParse("88bca307-269b-44b6-ae1d-c31706d20ffa"));
                        // Reading thisForm back lets a paused session substitute a different
                        // parent before Register is attached to it.
                        thisForm = (UISystem.UIInterface)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("88bca307-269b-44b6-ae1d-c31706d20ffa"), "输入");
                    }
                }
                // Register 显示子界面
                tempVar4 = "Register";
                tempVar3 = "";
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("930c8153-57e5-4bf0-accb-67b44c54d1a1"), "formName", tempVar4, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("930c8153-57e5-4bf0-accb-67b44c54d1a1"), "instanceName", tempVar3, typeof(string), true);
                    if (BreakEnable_930c8153_57e5_4bf0_accb_67b44c54d1a1)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("20090875-20e8-4cda-b57f-22e99ecc5246"), CSUtility.Support.IHelper.GuidTryParse("930c8153-57e5-4bf0-accb-67b44c54d1a1"));
                        tempVar4 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("930c8153-57e5-4bf0-accb-67b44c54d1a1"), "formName");
                        tempVar3 = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("930c8153-57e5-4bf0-accb-67b44c54d1a1"), "instanceName");
                    }
                }
                tempVar = CCore.Support.ReflectionManager.Instance.GetUIForm(tempVar4, tempVar3);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("930c8153-57e5-4bf0-accb-67b44c54d1a1"), "返回值", tempVar, typeof(UISystem.UIInterface), false);
                }
                settingUI = tempVar;
                ((UISystem.WinBase)settingUI).Parent = thisForm;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // The new Parent is recorded as the output of the same node that recorded
                    // thisForm as its input, which pairs the before and after values.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("88bca307-269b-44b6-ae1d-c31706d20ffa"), "输出", ((UISystem.WinBase)settingUI).Parent, typeof(UISystem.UIInterface), false);
                }
                // This last pause comes after Parent is assigned and before Show. Nothing is read
                // back afterwards, so it can only inspect state.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak && BreakEnable_89da2938_933d_40fc_96f1_fd5ba6b87379)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("20090875-20e8-4cda-b57f-22e99ecc5246"), CSUtility.Support.IHelper.GuidTryParse("89da2938-933d-40fc-96f1-fd5ba6b87379"));
                }
                ((UISystem.WinForm)settingUI).Show();
            }
            catch (Exception exception)
            {
                CCore.Log.FileLog.WriteLine("Class_20090875_20e8_4cda_b57f_22e99ecc5246.Invoke调用出错! " + exception.ToString(), true);
            }
        }
    }
}
