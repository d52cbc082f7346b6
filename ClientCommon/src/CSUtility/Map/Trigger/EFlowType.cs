/*
 * Timer trigger callback: gets a name, process data, the trigger and a context, and returns bool.
 */
using CSUtility.Editor;
using CSUtility.Support.Fiber;
using CSUtility.Support;

namespace CSUtility.Map.Trigger
{
    [DelegateMethodEditor_AllowedDelegate("Trigger")]
    public delegate bool FProcessDataOnTimer(string name, TriggerProcessData processData, TriggerData trigger, EventContext context);
}
