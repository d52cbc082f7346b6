/*
 * RoleSelect's leave: "HeroSelect", the form 078 put under the UI root on enter, is looked up
 * and given a null parent, as 061 does for "selectmode". One debug node per step, as in the
 * handlers beside.
 */
using System;

namespace EventCallBack
{
    public partial class Class_fea534eb_b955_4240_9d8e_fdfe22fffc37
    {
        /// <summary>
        /// game and stage are never read, and context is used only to decide and drive the debug
        /// steps, so a null context skips them and still runs the lookup and the SetParent call.
        /// </summary>
        public static void Invoke(CCore.Game.Game game, CCore.Game.IStage stage, CSUtility.Support.Fiber.EventContext context)
        {
            // This is the parent handed to SetParent. It stays null unless it is edited during the
            // second node's pause and read back.
            UISystem.UIInterface var_RetValue = null;
            string var_instanceName = "";
            string var_formName = "";
            UISystem.UIInterface var_ret = null;
            try
            {
                var_formName = "HeroSelect";
                var_instanceName = "";
                // The null test must come before CanBreak, where && short-circuits, because
                // CanBreak dereferences context.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("91c395e9-2723-49ca-933d-3784e4d5d2ec"), "formName", var_formName, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("91c395e9-2723-49ca-933d-3784e4d5d2ec"), "instanceName", var_instanceName, typeof(string), true);
                    if (BreakEnable_91c395e9_2723_49ca_933d_3784e4d5d2ec)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("fea534eb-b955-4240-9d8e-fdfe22fffc37"), CSUtility.Support.IHelper.GuidTryParse("91c395e9-2723-49ca-933d-3784e4d5d2ec"));
                        // The read-back replaces the literals only while the flag is set, and the
                        // cast throws InvalidCastException if the stored value is not a string.
                        var_formName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("91c395e9-2723-49ca-933d-3784e4d5d2ec"), "formName");
                        var_instanceName = (string)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("91c395e9-2723-49ca-933d-3784e4d5d2ec"), "instanceName");
                    }
                }
                // The lookup uses the possibly edited pair, so a name changed during the pause
                // picks the form that is detached.
                var_ret = CCore.Support.ReflectionManager.Instance.GetUIForm(var_formName, var_instanceName);
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Gathered with false and never read back, so the returned form is only shown
                    // to the debugger and cannot be edited.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("91c395e9-2723-49ca-933d-3784e4d5d2ec"), "返回值", var_ret, typeof(UISystem.UIInterface), false);
                }
                // If var_ret is null, the WinBase cast followed by SetParent throws
                // NullReferenceException. A form of another type throws InvalidCastException. The
                // catch logs either one.
                var_RetValue = null;
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("0aeb0651-c6b3-4366-8ea1-1dcae7f17df3"), "parent", var_RetValue, typeof(UISystem.UIInterface), true);
                    if (BreakEnable_0aeb0651_c6b3_4366_8ea1_1dcae7f17df3)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("fea534eb-b955-4240-9d8e-fdfe22fffc37"), CSUtility.Support.IHelper.GuidTryParse("0aeb0651-c6b3-4366-8ea1-1dcae7f17df3"));
                        var_RetValue = (UISystem.UIInterface)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("0aeb0651-c6b3-4366-8ea1-1dcae7f17df3"), "parent");
                    }
                }
                ((UISystem.WinBase)var_ret).SetParent(var_RetValue);
            }
            catch (Exception ex)
            {
                // Every failure ends here, so the caller always sees a normal return.
                CCore.Log.FileLog.WriteLine("Class_fea534eb_b955_4240_9d8e_fdfe22fffc37.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
