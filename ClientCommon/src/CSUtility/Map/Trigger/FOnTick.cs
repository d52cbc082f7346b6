/*
 * Two trigger tick callback signatures that differ only in this: FOnTriggerRoleTick adds an
 * IStateHost between the process data and the trigger.
 */
using CSUtility.Editor;
using CSUtility.Support.Fiber;
using CSUtility.AISystem;

namespace CSUtility.Map.Trigger
{
    [DelegateMethodEditor_AllowedDelegate("Trigger")]
    public delegate void FOnTriggerRoleTick(TriggerProcessData processData, IStateHost role, TriggerData trigger, EventContext context);
    [DelegateMethodEditor_AllowedDelegate("Trigger")]
    public delegate void FOnTriggerTick(TriggerProcessData processData, TriggerData trigger, EventContext context);
}
