/*
 * Camera tick callback: given a state host, a percent value and a context, it returns bool.
 */
using CSUtility.Editor;
using CSUtility.Support.Fiber;
using CSUtility.AISystem;

namespace CSUtility.Map
{
    [DelegateMethodEditor_AllowedDelegate("Camera")]
    public delegate bool FOnCameraTick(IStateHost host, float percent, EventContext context);
}
