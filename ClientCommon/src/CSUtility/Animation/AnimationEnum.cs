/*
 * Root-motion axis handling, action playback modes, and callbacks for action finish, anim-tree
 * finish and notifier visits.
 */
namespace CSUtility.Animation
{
    public enum AxisRootmotionType
    {
        ART_Default,
        ART_Discard,
        ART_Translate,
    }

    public enum EActionPlayerMode
    {
        Default,
        Loop,
        Pause,
    }

    public delegate void Delegate_OnActionFinish();

    public delegate void Delegate_OnAnimTreeFinish();

    public delegate bool FOnVisitNotifier(ActionNotifier ntf, NotifyPoint np);
}
