/*
 * Places children in sequence along one axis, each one's step being its size plus its margins on
 * that axis.
 */
namespace UISystem
{
    /// <summary>
    /// Lays its children out one after another (Orientation), each at the end of the last.
    /// </summary>
    public class StackPanel : WinBase
    {
        public UI.Orientation Orientation { get; set; } = UI.Orientation.Vertical;

        public override void UpdateLayout()
        {
            int offset = 0;
            foreach (var child in ChildWindows)
            {
                // Collapsed children take no space, but Hidden ones still do.
                if (child.Visibility == Visibility.Collapsed)
                    continue;
                if (Orientation == UI.Orientation.Vertical)
                {
                    child.Left = 0;
                    child.Top = offset;
                    // AbsTop adds Margin.Top on top of this offset: a child 30 high with top and
                    // bottom margins of 5 puts the next child's Top at 40.
                    offset += child.Height + (int)(child.Margin.Top + child.Margin.Bottom);
                }
                else
                {
                    child.Top = 0;
                    child.Left = offset;
                    offset += child.Width + (int)(child.Margin.Left + child.Margin.Right);
                }
            }
        }
    }
}
