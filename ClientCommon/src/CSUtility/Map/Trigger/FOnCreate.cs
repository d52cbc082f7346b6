/*
 * Trigger creation callback receiving process data, the trigger and a context; it returns nothing.
 */
using CSUtility.Editor;
using CSUtility.Support.Fiber;

namespace CSUtility.Map.Trigger
{
    [DelegateMethodEditor_AllowedDelegate("Trigger")]
    public delegate void FOnCreate(TriggerProcessData processData, TriggerData trigger, EventContext context);
}
