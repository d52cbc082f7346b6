/*
 * A control that holds text and a font size.
 */
namespace UISystem
{
    public class TextBlock : WinBase
    {
        public string Text { get; set; } = "";
        public int FontSize { get; set; }
    }
}
