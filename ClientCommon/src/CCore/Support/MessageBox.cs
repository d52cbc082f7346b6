/*
 * Defines message-box button sets and answers, with Show overloads that ignore every argument and
 * return DialogResult.None.
 */
namespace CCore.Support
{
    public class MessageBox
    {
        
        public enum MessageBoxButtons
        {
            AbortRetryIgnore,
            OK,
            OKCancel,
            RetryCancel,
            YesNo,
            YesNoCancel
        }

        
        public enum DialogResult
        {
            Abort,
            Cancel,
            Ignore,
            No,
            /// <summary>
            /// Every Show overload returns this value, so a caller that checks for OK or Yes always
            /// takes its other branch.
            /// </summary>
            None,
            OK,
            Retry,
            Yes
        }

        
        public static DialogResult Show(string msg)
        {
            return DialogResult.None;
        }
        public static DialogResult Show(string msg, string caption)
        {
            return DialogResult.None;
        }
        /// <summary>
        /// The chosen button set has no effect on the result.
        /// </summary>
        public static DialogResult Show(string msg, string caption, MessageBoxButtons btns)
        {
            return DialogResult.None;
        }
    }
}
