/*
 * Notify-point callback: receives a state host and an EventContext, returns bool, and is tagged
 * NotifyPoint.
 */
using SlimDX;
using CSUtility.Component;
using CSUtility.Editor;


namespace CSUtility.Animation
{
    using CSUtility.AISystem;
    using CSUtility.Support;
    using CSUtility.Support.Fiber;

    [DelegateMethodEditor_AllowedDelegate("NotifyPoint")]
    public delegate bool FOnNotifyPoint(IStateHost host, EventContext context);
}
