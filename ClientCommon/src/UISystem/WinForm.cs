namespace UISystem
{
    /// <summary>
    /// A form: the root of the controls loaded from one form file.
    /// </summary>
    public class WinForm : WinBase
    {
        public void Show()
        {
            Visibility = Visibility.Visible;
        }

        public void Close(int result)
        {
            Visibility = Visibility.Collapsed;
        }
    }
}
