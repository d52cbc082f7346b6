/*
 * Bit flags for actor special states (1, 2, 4), which combine, e.g. Unstopable|Ghost = 5; plus a
 * state-exit callback signature.
 */
using System;


namespace CSUtility.AISystem
{
    using CSUtility.Component;
    using CSUtility.Support;
    using CSUtility.Animation;
    using CSUtility.Support.Fiber;
    using CSUtility.Editor;

    [Flags]
    public enum ActorSpecialState
    {
        Unstopable = 1,
        Stealing = 1 << 1,
        Ghost = 1 << 2,
    }

    public delegate void FOnStateExit(State preState, State curState, EventContext context);
}
