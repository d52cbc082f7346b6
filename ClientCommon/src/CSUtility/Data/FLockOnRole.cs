/*
 * Skill callback that maps a role and a context to an IStateHost to lock onto.
 */
namespace CSUtility.Data
{
    using CSUtility.AISystem;
    using CSUtility.Editor;
    using CSUtility.Support.Fiber;

    [DelegateMethodEditor_AllowedDelegate("Skill")]
    public delegate IStateHost FLockOnRole(IStateHost role, EventContext context);
}
