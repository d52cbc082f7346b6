using System;
using CSUtility.Support.Fiber;
using UISystem.Message;

namespace UISystem
{
    /// <summary>
    /// Raises WinButtonDown on a down on it, which holds the finger (its moves and up come here
    /// wherever it goes); WinButtonUp on every up over it or of the finger it holds, and
    /// WinButtonClick on an up over it after a down of the same finger on it.
    /// </summary>
    public class Button : WinBase
    {
        public delegate void FWinButtonClick(WinBase sender, CCore.MsgProc.BehaviorParameter beh, EventContext context);

        public string Text { get; set; } = "";
        public WinState NormalState { get; } = new WinState();
        public WinState PressState { get; } = new WinState();
        public WinState DisableState { get; } = new WinState();
        public WinState LightState { get; } = new WinState();

        /// <summary>
        /// The UV animation (art) ids of the states.
        /// </summary>
        public Guid NormalStateUVAnimId
        {
            get { return NormalState.UVAnimId; }
            set { NormalState.UVAnimId = value; }
        }
        public Guid PressStateUVAnimId
        {
            get { return PressState.UVAnimId; }
            set { PressState.UVAnimId = value; }
        }
        public Guid LightStateUVAnimId
        {
            get { return LightState.UVAnimId; }
            set { LightState.UVAnimId = value; }
        }

        public event FWinButtonClick WinButtonClick
        {
            add { AddHandler(nameof(WinButtonClick), value); }
            remove { RemoveHandler(nameof(WinButtonClick), value); }
        }
        public event FWinButtonClick WinButtonUp
        {
            add { AddHandler(nameof(WinButtonUp), value); }
            remove { RemoveHandler(nameof(WinButtonUp), value); }
        }
        public event FWinButtonClick WinButtonDown
        {
            add { AddHandler(nameof(WinButtonDown), value); }
            remove { RemoveHandler(nameof(WinButtonDown), value); }
        }

        /// <summary>
        /// The GUID of the EventCallBack bound to the click.
        /// </summary>
        public Guid OnButtonClick
        {
            get { return GetBoundId(nameof(WinButtonClick)); }
            set { BindEvent(nameof(WinButtonClick), value); }
        }

        public override bool HandlesInput
        {
            get { return true; }
        }

        public override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Device.Touch.Instance.CaptureFinger(this, e.BehaviorId);
            RaiseEvent(nameof(WinButtonDown), this, e.Behavior, null);
        }

        public override void OnMouseUp(MouseEventArgs e, bool pressed)
        {
            base.OnMouseUp(e, pressed);
            if (Device.Touch.Instance.GetCapFinger(e.BehaviorId) == this)
                Device.Touch.Instance.UnCapture(e.BehaviorId);
            if (!pressed && !Contains(e.Location))
                return;
            RaiseEvent(nameof(WinButtonUp), this, e.Behavior, null);
            if (pressed && Contains(e.Location))
                OnClick(e.Behavior);
        }

        public virtual void OnClick(CCore.MsgProc.BehaviorParameter beh)
        {
            RaiseEvent(nameof(WinButtonClick), this, beh, null);
        }
    }
}
