namespace UISystem
{
    /// <summary>
    /// A form: the root of the controls loaded from one form file.
    /// </summary>
    public class WinForm : WinBase
    {
        /// <summary>
        /// The code the form was last closed with.
        /// </summary>
        public int CloseResult { get; private set; }

        public void Show()
        {
            Visibility = Visibility.Visible;
        }

        public void Close(int result)
        {
            CloseResult = result;
            Visibility = Visibility.Collapsed;
        }
    }
}
