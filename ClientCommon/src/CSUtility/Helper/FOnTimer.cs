/*
 * Timer callback: receives the timer name and a context, and returns bool.
 */
using CSUtility.Editor;

namespace CSUtility.Helper
{
    using CSUtility.Support.Fiber;

    [DelegateMethodEditor_AllowedDelegate("Timer")]
    public delegate bool FOnTimer(string name, EventContext context);
}
