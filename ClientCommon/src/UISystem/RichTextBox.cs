namespace UISystem
{
    /// <summary>
    /// An input box whose text is its document's; setting Text makes it one text fragment.
    /// </summary>
    public class RichTextBox : WinBase
    {
        public RichText.Document Doc { get; } = new RichText.Document();
        public int FontSize { get; set; }

        public string Text
        {
            get { return Doc.Text; }
            set
            {
                Doc.FragmentObjs.Clear();
                Doc.InsertString(value ?? "");
            }
        }

        public override bool HandlesInput
        {
            get { return true; }
        }
    }
}
