/*
 * Camera-finish callback: takes a state host and a context, and returns bool.
 */
using CSUtility.Editor;
using CSUtility.Support.Fiber;
using CSUtility.AISystem;

namespace CSUtility.Map
{
    [DelegateMethodEditor_AllowedDelegate("Camera")]
    public delegate bool FOnCameraFinish(IStateHost host, EventContext context);
}
