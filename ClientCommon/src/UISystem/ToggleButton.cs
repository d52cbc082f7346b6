/*
 * A button that keeps a checked flag, flipped by each click, and reports the click through its own
 * event to added handlers and any bound callback.
 */
using CSUtility.Support.Fiber;

namespace UISystem
{
    public class ToggleButton : Button
    {
        public delegate void FWinToggleButtonClick(WinBase sender, CCore.MsgProc.BehaviorParameter beh, EventContext context);

        public bool Checked { get; set; }

        public event FWinToggleButtonClick WinToggleButtonClick
        {
            add { AddHandler(nameof(WinToggleButtonClick), value); }
            remove { RemoveHandler(nameof(WinToggleButtonClick), value); }
        }

        /// <summary>
        /// A click flips the check, then raises the toggle click.
        /// </summary>
        public override void OnClick(CCore.MsgProc.BehaviorParameter beh)
        {
            Checked = !Checked;
            // Handlers already see the new Checked value; the trailing null is the context slot
            // that RaiseEvent fills for a bound callback.
            RaiseEvent(nameof(WinToggleButtonClick), this, beh, null);
        }
    }
}
