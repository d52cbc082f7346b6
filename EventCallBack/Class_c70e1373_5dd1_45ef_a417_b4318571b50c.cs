/*
 * Handles a stage-leave event by looking up the UI form named "selectmode" with an empty instance
 * name, then giving that form a null parent. Invoke runs two steps, each keyed by its own GUID:
 * the form lookup, then the parent call. Before each step, if fiber debugging is on and the
 * context can break, the step's inputs are recorded. If that step's break flag is also set,
 * execution pauses and the inputs are read back, so values edited in the debugger replace the
 * defaults.
 */
using System;
using CCore.Support;
using CCore.Game;
using CCore.Graphics;
using CSUtility;
using CSUtility.Support;
using UISystem;
using CSUtility.Support.Fiber;

namespace EventCallBack
{
    /// <summary>
    /// %formName:string=selectmode;
    /// %instanceName:string;
    /// &返回值:UIInterface;
    /// [方法]查找在该容器中指定名称的winbase(函数)
    /// &parent:UIInterface;
    /// [方法]父容器UI(函数)
    /// </summary>
    public class Class_c70e1373_5dd1_45ef_a417_b4318571b50c
    {
        /// <summary>
        /// Wraps Invoke in the stage-leave callback delegate type so the game can register this
        /// script as a handler.
        /// </summary>
        public static CCore.Game.StageCallBack.FStageLeaveCB EventCall = new CCore.Game.StageCallBack.FStageLeaveCB(Invoke);
        /// <summary>
        /// Break flag for the form-lookup step (GUID fe08d8ca…); it is read only when debugging is
        /// active and the context can break.
        /// </summary>
        public static bool BreakEnable_fe08d8ca_98bf_4811_8402_cb1560879114 = false;
        /// <summary>
        /// Break flag for the parent step (GUID 5649bff2…), checked under the same debugging
        /// conditions.
        /// </summary>
        public static bool BreakEnable_5649bff2_97de_423f_87b1_dbf1516635d7 = false;
        public static void Invoke(CCore.Game.Game game, CCore.Game.IStage stage, CSUtility.Support.Fiber.EventContext context)
        {
            // Holds the parent passed to SetParent; it stays null unless a debugger supplies
            // another value while paused.
            UISystem.UIInterface var_RetValue = null;
            string var_instanceName = "";
            string var_formName = "";
            UISystem.UIInterface var_ret = null;
            try
            {
                var_formName = "selectmode";
                var_instanceName = "";
                // The && order lets a null context skip all debugging without error.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fe08d8ca-98bf-4811-8402-cb1560879114"), "formName", var_formName, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fe08d8ca-98bf-4811-8402-cb1560879114"), "instanceName", var_instanceName, typeof(string), true);
                    if (BreakEnable_fe08d8ca_98bf_4811_8402_cb1560879114)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c70e1373-5dd1-45ef-a417-b4318571b50c"), CSUtility.Support.IHelper.GuidTryParse("fe08d8ca-98bf-4811-8402-cb1560879114"));
                        // Reading the values back after Break lets edits made while paused change
                        // which form is looked up.
                        var_formName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("fe08d8ca-98bf-4811-8402-cb1560879114"), "formName");
                        var_instanceName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("fe08d8ca-98bf-4811-8402-cb1560879114"), "instanceName");
                    }
                }
                // If this returns null or an object that is not a WinBase, the later cast or
                // SetParent throws, and the catch logs it and ends the call with no effect.
                var_ret = CCore.Support.ReflectionManager.Instance.GetUIForm(var_formName, var_instanceName);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // The return value is recorded with false, where the inputs use true.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fe08d8ca-98bf-4811-8402-cb1560879114"), "返回值", var_ret, typeof(UISystem.UIInterface), false);
                }
                // With null here, SetParent leaves the form with no parent container.
                var_RetValue = null;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("5649bff2-97de-423f-87b1-dbf1516635d7"), "parent", var_RetValue, typeof(UISystem.UIInterface), true);
                    if (BreakEnable_5649bff2_97de_423f_87b1_dbf1516635d7)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("c70e1373-5dd1-45ef-a417-b4318571b50c"), CSUtility.Support.IHelper.GuidTryParse("5649bff2-97de-423f-87b1-dbf1516635d7"));
                        // If the debugger supplied a container, the form is attached to it instead
                        // of being left without a parent.
                        var_RetValue = (UISystem.UIInterface)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("5649bff2-97de-423f-87b1-dbf1516635d7"), "parent");
                    }
                }
                ((UISystem.WinBase)var_ret).SetParent(var_RetValue);
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_c70e1373_5dd1_45ef_a417_b4318571b50c.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }

}
