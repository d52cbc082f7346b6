/*
 * Carries one keyboard key from the behavior parameter key enumeration through the routed event
 * system, set once at construction and read-only afterwards.
 */
namespace UISystem.Message
{
    public class KeyEventArgs : RoutedEventArgs
    {
        CCore.MsgProc.BehaviorParameter.enKeys mKey;
        public CCore.MsgProc.BehaviorParameter.enKeys Key
        {
            get { return mKey; }
        }
        public KeyEventArgs(CCore.MsgProc.BehaviorParameter.enKeys key)
        {
            mKey = key;
        }
    }
}
