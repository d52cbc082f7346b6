/*
 * Role-death callback for role templates; it takes the host and a context and returns nothing.
 */
namespace CSUtility.Data
{
    using CSUtility.Editor;
    using CSUtility.AISystem;
    using CSUtility.Support.Fiber;

    [DelegateMethodEditor_AllowedDelegate("RoleTemplate")]
    public delegate void FOnRoleDeath(IStateHost host, EventContext context);
}
