/*
 * A message box: a form with a title, a text and an OK button (and a Cancel button for
 * OkCancel), put under the parent given. Pressing a button closes the box and answers through
 * the callback given for that button. Without buttons' words given, they are the language's texts of
 * the role-common template's OKCharId and CancelCharId.
 */
using UISystem;

namespace VMessageBox
{
    /// <summary>
    /// Keeps no per-box state; each Show call builds its own form and captures it in the button
    /// handlers, so several boxes can be open at once.
    /// </summary>
    public class VMessageBox
    {
        public enum eMessageBoxResult
        {
            OK,
            Cancel,
        }

        public delegate void FOnMessageBoxResult(eMessageBoxResult result);

        static VMessageBox smInstance = new VMessageBox();
        public static VMessageBox Instance
        {
            get { return smInstance; }
        }

        const int mBoxWidth = 400;
        const int mBoxHeight = 200;

        /// <summary>
        /// Passes no callbacks, so pressing a button only closes the box.
        /// </summary>
        public WinForm Show(UIInterface parent, string title, string info, string okText, string cancelText, VMessageBoxType type = VMessageBoxType.OkCancel)
        {
            return Show(parent, title, info, okText, cancelText, type, null, null);
        }

        public WinForm Show(UIInterface parent, string title, string info, VMessageBoxType type, FOnMessageBoxResult onOk = null, FOnMessageBoxResult onCancel = null)
        {
            // Button texts come from template item 0, whose OKCharId and CancelCharId are
            // translated by the language manager.
            var texts = Logic.Player.RoleCommonTemplate.GetItemTemp(0);
            var language = CSUtility.Support.Language.LanguageManager.Instance;
            return Show(parent, title, info, language.Translate(texts.OKCharId), language.Translate(texts.CancelCharId), type, onOk, onCancel);
        }

        /// <summary>
        /// Fixed 400 by 200 layout: title at rows 0 to 40, info at 50 to 140, and buttons at 150 to
        /// 200.
        /// </summary>
        public WinForm Show(UIInterface parent, string title, string info, string okText, string cancelText, VMessageBoxType type, FOnMessageBoxResult onOk, FOnMessageBoxResult onCancel)
        {
            var box = new WinForm() { Name = "VMessageBox", Width = mBoxWidth, Height = mBoxHeight, TopMost = true };
            var owner = parent as WinBase;
            // Centering happens only when the parent is a WinBase. For a 1280 by 720 owner this
            // gives Left 440 and Top 260. Otherwise Left and Top keep their defaults.
            if (owner != null)
            {
                box.Left = (owner.Width - mBoxWidth) / 2;
                box.Top = (owner.Height - mBoxHeight) / 2;
            }
            new TextBlock() { Name = "Title", Text = title, Width = mBoxWidth, Height = 40 }.Parent = box;
            new TextBlock() { Name = "Info", Text = info, Top = 50, Width = mBoxWidth, Height = 90 }.Parent = box;
            var ok = new Button() { Name = "OK", Text = okText, Top = 150, Width = mBoxWidth / 2, Height = 50 };
            ok.Parent = box;
            // The lambda captures this box and onOk, so each box reports to its own callback.
            ok.WinButtonClick += (sender, beh, context) => Answer(box, onOk, eMessageBoxResult.OK);
            if (type == VMessageBoxType.OkCancel)
            {
                var cancel = new Button() { Name = "Cancel", Text = cancelText, Left = mBoxWidth / 2, Top = 150, Width = mBoxWidth / 2, Height = 50 };
                cancel.Parent = box;
                cancel.WinButtonClick += (sender, beh, context) => Answer(box, onCancel, eMessageBoxResult.Cancel);
            }
            else
            {
                // With a single button, OK takes the full 400 width, and cancelText goes unused.
                ok.Width = mBoxWidth;
            }
            // The box is attached to the parent last, after its children and handlers are in
            // place.
            box.Parent = parent;
            return box;
        }

        void Answer(WinForm box, FOnMessageBoxResult callback, eMessageBoxResult result)
        {
            // The result is passed as an int: OK is 0 and Cancel is 1. The box is closed and
            // detached before the callback runs, so the callback sees it already removed.
            box.Close((int)result);
            box.Parent = null;
            callback?.Invoke(result);
        }
    }
}
