/*
 * Handles a map trigger firing by adding a logic timer to the trigger for the process data it was
 * given, using a fixed name and interval. EventCall wraps Invoke as the delegate the trigger
 * system calls. The static break flag, global fiber debugging and a context that allows breaking
 * together decide whether a debugger may pause and replace the three values before the timer is
 * added. Any exception is logged and ends the handler, so a failure adds no timer.
 */
using System;
using CSUtility;
using CSUtility.Support;
namespace EventCallBack
{
    public class Class_7c332ebc_8ec3_4cf6_95d3_254bd9b89cd1
    {
        public static CSUtility.Map.Trigger.FOnCreate EventCall = new CSUtility.Map.Trigger.FOnCreate(Invoke);
        /// <summary>
        /// Defaults to false, so the debug path only publishes values; when true, Invoke also
        /// pauses and reloads them.
        /// </summary>
        public static bool BreakEnable_4338c4c0_abf7_4e55_aaa3_b5dfe0ea19c1 = false;
        public static void Invoke(CSUtility.Map.Trigger.TriggerProcessData processData, CSUtility.Map.Trigger.TriggerData trigger, CSUtility.Support.Fiber.EventContext context)
        {
            CSUtility.Map.Trigger.TriggerProcessData processdata_a = null;
            long interval_b = 0L;
            string name_c = "";
            try
            {
                name_c = "monster";
                interval_b = ((long)5000L);
                processdata_a = processData;
                // All three conditions must hold, so a null or non-breakable context skips
                // debugging and uses the preset values unchanged.
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    // Each value is published under the same break-point GUID and name, which the
                    // reads below use to fetch it back.
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("4338c4c0-abf7-4e55-aaa3-b5dfe0ea19c1"), "name", name_c, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("4338c4c0-abf7-4e55-aaa3-b5dfe0ea19c1"), "interval", interval_b, typeof(long), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, IHelper.GuidTryParse("4338c4c0-abf7-4e55-aaa3-b5dfe0ea19c1"), "processData", processdata_a, typeof(CSUtility.Map.Trigger.TriggerProcessData), true);
                    if (BreakEnable_4338c4c0_abf7_4e55_aaa3_b5dfe0ea19c1)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, IHelper.GuidTryParse("7c332ebc-8ec3-4cf6-95d3-254bd9b89cd1"), IHelper.GuidTryParse("4338c4c0-abf7-4e55-aaa3-b5dfe0ea19c1"));
                        // Values are read back after Break returns, so edits made while paused
                        // take effect; a cast that fails lands in the catch and no timer is added.
                        name_c = (string)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("4338c4c0-abf7-4e55-aaa3-b5dfe0ea19c1"), "name"));
                        interval_b = (long)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("4338c4c0-abf7-4e55-aaa3-b5dfe0ea19c1"), "interval"));
                        processdata_a = (CSUtility.Map.Trigger.TriggerProcessData)(CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(IHelper.GuidTryParse("4338c4c0-abf7-4e55-aaa3-b5dfe0ea19c1"), "processData"));
                    }
                }
                trigger.AddProcessDataLogicTimer(name_c, interval_b, processdata_a);
            }
            catch (Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_7c332ebc_8ec3_4cf6_95d3_254bd9b89cd1.Invoke调用出错! " + ex.ToString(), true);
            }
        }
    }
}
