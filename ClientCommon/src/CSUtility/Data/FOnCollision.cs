using CSUtility.Editor;
using CSUtility.Support.Fiber;

namespace CSUtility.Data
{
    /// <summary>
    /// A role (host) touched another (target); the role template's OnCollision names it.
    /// </summary>
    [DelegateMethodEditor_AllowedDelegate("Role")]
    public delegate void FOnCollision(Component.ActorBase host, Component.ActorBase target, EventContext context);
}
