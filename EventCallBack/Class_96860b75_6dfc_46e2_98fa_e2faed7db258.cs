/*
 * Handles a mouse-button press by finding the form root of the sending window, looking up the
 * control named SkillCancelButton in its parent form and setting that control's visibility, which
 * defaults to Visible. Each value is first held in a local. When fiber debugging is on and the
 * context can break, the value is reported to RunnerManager under a node GUID and label. If that
 * node's BreakEnable flag is set, execution pauses through Break and the local is reloaded from
 * GetDataValue, so a value set in the debugger replaces the default. Any exception is logged
 * and ends the handler.
 */
using System;
using CSUtility;
using CSUtility.Support.Fiber;
using CSUtility.Support.Runner;
using UISystem;
using UISystem.Message;
using CSUtility.Support;
namespace EventCallBack
{
    public class Class_96860b75_6dfc_46e2_98fa_e2faed7db258
    {
        /// <summary>
        /// Delegate of type FWinMouseButtonDown bound to Invoke, so code holding this field can
        /// call the handler without naming the class.
        /// </summary>
        public static UISystem.WinBase.FWinMouseButtonDown EventCall = Invoke;
        /// <summary>
        /// Per-node pause switches, all off by default. Each is read only inside the debug guard,
        /// so with debugging off they have no effect.
        /// </summary>
        public static bool BreakEnable_e0c24c46_76bc_410a_af3d_27549439d8a4 = false;
        public static bool BreakEnable_1fdce650_2bb5_4c9d_b28d_d4006504eea3 = false;
        public static bool BreakEnable_73e78472_c51d_4904_ab9c_bf4cfcf01111 = false;

        /// <summary>
        /// sender must be non-null because GetRoot is called on it; a null sender raises an
        /// exception that the catch below logs.
        /// </summary>
        public static void Invoke(UISystem.WinBase sender,UISystem.Message.MouseEventArgs e, CSUtility.Support.Fiber.EventContext context)
        {
            string var_tempControlName;
            UISystem.WinBase var_tempControl;
            System.Type var_tempType;
            UISystem.UIInterface var_temp417;
            UISystem.Visibility var_tempVisibility;
            try
            {
                {
                    var tempVar0 = UISystem.Visibility.Visible;
                    var_tempVisibility = tempVar0;
                    // This three-part guard comes before every report, so no RunnerManager call
                    // happens in normal runs; context is null-checked before CanBreak is read.
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("e0c24c46-76bc-410a-af3d-27549439d8a4"), "输入", tempVar0 as Object, typeof(UISystem.Visibility), true);
                        if (BreakEnable_e0c24c46_76bc_410a_af3d_27549439d8a4)
                        {
                            RunnerManager.Instance.Break(context, IHelper.GuidTryParse("96860b75-6dfc-46e2-98fa-e2faed7db258"), IHelper.GuidTryParse("e0c24c46-76bc-410a-af3d-27549439d8a4"));
                            // Reloads the value under the same node GUID and label it was gathered
                            // with. If the debugger holds a value that is not a Visibility, the
                            // cast throws and the catch ends the handler before any control
                            // changes.
                            var_tempVisibility = ((UISystem.Visibility)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("e0c24c46-76bc-410a-af3d-27549439d8a4"), "输入"));
                        }
                    }
                    {
                        // The root type starts as null and is passed to GetRoot as null unless a
                        // breakpoint on this node supplies a type.
                        System.Type tempVar1 = null;
                        var_tempType = tempVar1;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1fdce650-2bb5-4c9d-b28d-d4006504eea3"), "rootType", var_tempType as Object, typeof(System.Type), true);
                            if (BreakEnable_1fdce650_2bb5_4c9d_b28d_d4006504eea3)
                            {
                                RunnerManager.Instance.Break(context, IHelper.GuidTryParse("96860b75-6dfc-46e2-98fa-e2faed7db258"), IHelper.GuidTryParse("1fdce650-2bb5-4c9d-b28d-d4006504eea3"));
                                var_tempType = ((System.Type)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("1fdce650-2bb5-4c9d-b28d-d4006504eea3"), "rootType"));
                            }
                        }
                    }
                    var tempVar2 = sender.GetRoot(var_tempType);
                    var_temp417 = tempVar2;
                    // The result is reported under the same node as the rootType input, with the
                    // flag false, so input and result appear together on one node.
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("1fdce650-2bb5-4c9d-b28d-d4006504eea3"), "返回值", tempVar2 as Object, typeof(UISystem.UIInterface), false);
                    {
                        var tempVar3 = "SkillCancelButton";
                        var_tempControlName = tempVar3;
                        if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        {
                            RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("73e78472-c51d-4904-ab9c-bf4cfcf01111"), "controlName", tempVar3 as Object, typeof(string), true);
                            if (BreakEnable_73e78472_c51d_4904_ab9c_bf4cfcf01111)
                            {
                                RunnerManager.Instance.Break(context, IHelper.GuidTryParse("96860b75-6dfc-46e2-98fa-e2faed7db258"), IHelper.GuidTryParse("73e78472-c51d-4904-ab9c-bf4cfcf01111"));
                                var_tempControlName = ((string)RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("73e78472-c51d-4904-ab9c-bf4cfcf01111"), "controlName"));
                            }
                        }
                    }
                    // The root is cast to WinBase; a root of any other type throws
                    // InvalidCastException, which is logged below.
                    var tempVar4 = ((WinBase)var_temp417).FindControlInParentForm(var_tempControlName);
                    var_tempControl = tempVar4;
                    // A missing control ends the handler before its return value is reported, so
                    // the debugger shows no result for this node.
                    if ((System.Object)(var_tempControl) == null)
                        return;
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("73e78472-c51d-4904-ab9c-bf4cfcf01111"), "返回值", tempVar4 as Object, typeof(UISystem.WinBase), false);
                    var_tempControl.Visibility = var_tempVisibility;
                    // Reports the visibility read back from the control after the assignment, not
                    // the local, so the output shows what the property actually holds.
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                        RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("e0c24c46-76bc-410a-af3d-27549439d8a4"), "输出", var_tempControl.Visibility as Object, typeof(UISystem.Visibility), false);
                }
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_96860b75_6dfc_46e2_98fa_e2faed7db258.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
