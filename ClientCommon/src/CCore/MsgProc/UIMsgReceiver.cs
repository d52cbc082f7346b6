/*
 * The UI's message receiver: routes touches and keys to the controls under its root. A touch
 * goes to the top visible enabled control under it (or the one that captured the finger), which
 * raises its down, move and up and, as the finger passes over controls, their enter and leave; a
 * button clicks on an up inside it after a down of the same finger on it. A touch no control
 * takes is left to the game receivers.
 */
using UISystem;
using UISystem.Device;
using UISystem.Message;

namespace CCore.MsgProc
{
    public class UIMsgReceiver : MsgReceiver
    {
        CCore.Game.GameUIRoot mRoot = new CCore.Game.GameUIRoot();
        public CCore.Game.GameUIRoot Root
        {
            get { return mRoot; }
        }

        /// <summary>
        /// The control each finger went down on.
        /// </summary>
        WinBase[] mDownControls = new WinBase[11];
        WinBase mKeyFocus;

        public override enReceiverType ReceiverType
        {
            get { return enReceiverType.UI; }
        }

        /// <summary>
        /// Once a frame: moves the playing UI animation on.
        /// </summary>
        public void Tick(long elapsedMillisecond)
        {
            UISystem.UIAnimation.UIAnimationManager.Instance.Tick(mRoot, elapsedMillisecond);
        }

        public override FBehaviorProcess FindBehavior(BehaviorParameter init)
        {
            var touch = init as Behavior.TouchBehavior;
            if (touch != null)
            {
                int finger = touch.BehaviorId;
                if (finger < 0 || finger >= mDownControls.Length)
                    return null;
                var target = Touch.Instance.GetCapFinger(finger) ?? mRoot.HitTest(touch.Location);
                if (touch is Behavior.TouchDown)
                {
                    if (target == null)
                        return null;
                    return (beh) =>
                    {
                        mDownControls[finger] = target;
                        mKeyFocus = target;
                        Touch.Instance.FocusFinger(target, finger);
                        target.OnMouseDown(NewArgs(target, touch));
                    };
                }
                if (touch is Behavior.TouchMove)
                {
                    var focus = Touch.Instance.GetFocusFinger(finger);
                    if (target == null && focus == null)
                        return null;
                    return (beh) =>
                    {
                        if (focus != target)
                            Touch.Instance.FocusFinger(target, finger);
                        if (target != null)
                            target.OnMouseMove(NewArgs(target, touch));
                    };
                }
                var down = mDownControls[finger];
                if (target == null && down == null)
                    return null;
                return (beh) =>
                {
                    mDownControls[finger] = null;
                    if (target != null)
                        target.OnMouseUp(NewArgs(target, touch), target == down);
                    // The finger's down control was left: it still hears its finger go up.
                    if (down != null && down != target)
                        down.OnMouseUp(NewArgs(down, touch), false);
                    Touch.Instance.UnFocusFinger(finger);
                };
            }
            var key = init as Behavior.KeyDown;
            if (key != null && mKeyFocus != null && mKeyFocus.IsVisible && mKeyFocus.IsEnabled)
            {
                var focus = mKeyFocus;
                return (beh) => focus.OnKeyDown(new KeyEventArgs(key.Key));
            }
            return null;
        }

        static MouseEventArgs NewArgs(WinBase source, Behavior.TouchBehavior touch)
        {
            return new MouseEventArgs()
            {
                Source = source,
                BehaviorId = touch.BehaviorId,
                Location = touch.Location,
                Behavior = touch,
            };
        }
    }
}
