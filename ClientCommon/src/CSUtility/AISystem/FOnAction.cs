/*
 * Action callback signature: receives a state host, a State and an EventContext, and returns bool.
 */
using System;

namespace CSUtility.AISystem
{
    using CSUtility.Editor;
    using CSUtility.Support;
    using CSUtility.Support.Fiber;

    [DelegateMethodEditor_AllowedDelegate("Action")]
    public delegate bool FOnAction(IStateHost host, State state, EventContext context);
}
