namespace UISystem
{
    /// <summary>
    /// Lays its children out in rows, starting a new row when one would pass its width.
    /// </summary>
    public class WrapPanel : WinBase
    {
        public override void UpdateLayout()
        {
            int x = 0, y = 0, rowHeight = 0;
            foreach (var child in ChildWindows)
            {
                if (child.Visibility == Visibility.Collapsed)
                    continue;
                if (x > 0 && x + child.Width > Width)
                {
                    x = 0;
                    y += rowHeight;
                    rowHeight = 0;
                }
                child.Left = x;
                child.Top = y;
                x += child.Width;
                rowHeight = System.Math.Max(rowHeight, child.Height);
            }
        }
    }
}
