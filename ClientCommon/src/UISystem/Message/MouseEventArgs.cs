using CSUtility.Support;

namespace UISystem.Message
{
    /// <summary>
    /// One touch: the finger (BehaviorId) and where it is, in screen coordinates.
    /// </summary>
    public class MouseEventArgs : RoutedEventArgs
    {
        public int BehaviorId { get; set; }
        public Point Location { get; set; }
        public CCore.MsgProc.BehaviorParameter Behavior { get; set; }
    }
}
