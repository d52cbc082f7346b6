using System;
using CSUtility.Support;
using CSUtility.Support.Fiber;
using UISystem.Message;
using Math = System.Math;

namespace UISystem.Joysticks
{
    /// <summary>
    /// A touch pad: a drag from where it was pressed reports its direction as a unit vector on
    /// the ground plane, X to the right of the screen and Z down the screen; letting go reports
    /// the leave.
    /// </summary>
    public class Joysticks : WinBase
    {
        public delegate void Delegate_OnValueChanged(WinBase control, SlimDX.Vector3 dir, EventContext context);
        public delegate void Delegate_OnValueChangedLeave(WinBase control, EventContext context);

        public WinState JoysticksNormalState { get; set; } = new WinState();

        public event Delegate_OnValueChanged OnValueChanged
        {
            add { AddHandler(nameof(OnValueChanged), value); }
            remove { RemoveHandler(nameof(OnValueChanged), value); }
        }
        public event Delegate_OnValueChangedLeave OnValueChangedLeave
        {
            add { AddHandler(nameof(OnValueChangedLeave), value); }
            remove { RemoveHandler(nameof(OnValueChangedLeave), value); }
        }

        Point mDragOrigin;
        bool mDragging;

        public override bool HandlesInput
        {
            get { return true; }
        }

        public override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Device.Touch.Instance.CaptureFinger(this, e.BehaviorId);
            mDragOrigin = e.Location;
            mDragging = true;
        }

        public override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (mDragging)
                StartMove(mDragOrigin, e.Location);
        }

        public override void OnMouseUp(MouseEventArgs e, bool pressed)
        {
            base.OnMouseUp(e, pressed);
            if (!mDragging)
                return;
            mDragging = false;
            Device.Touch.Instance.UnCapture(e.BehaviorId);
            EndMove();
        }

        /// <summary>
        /// Reports the direction from one point to the other; no distance, no report.
        /// </summary>
        public void StartMove(Point from, Point to)
        {
            float dx = to.X - from.X, dy = to.Y - from.Y;
            float len = (float)Math.Sqrt(dx * dx + dy * dy);
            if (len == 0)
                return;
            RaiseEvent(nameof(OnValueChanged), this, new SlimDX.Vector3(dx / len, 0, dy / len), null);
        }

        public void EndMove()
        {
            RaiseEvent(nameof(OnValueChangedLeave), this, null);
        }
    }
}
