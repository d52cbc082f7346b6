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
                if (child.Visibility == Visibility.Collapsed)
                    continue;
                if (Orientation == UI.Orientation.Vertical)
                {
                    child.Left = 0;
                    child.Top = offset;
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

namespace UISystem.Container
{
    /// <summary>
    /// Children sit where their own Left/Top put them.
    /// </summary>
    public class Canvas : WinBase
    {
    }
}

namespace UISystem.Container.Grid
{
    /// <summary>
    /// Children name their cell with GridColumn/GridRow; cells here are placed by their own
    /// Left/Top.
    /// </summary>
    public class Grid : WinBase
    {
    }
}

namespace UISystem.Progress
{
    public class ProgressBar : WinBase
    {
        float mPercent;
        /// <summary>
        /// Filled part, 0 to 1.
        /// </summary>
        public float Percent
        {
            get { return mPercent; }
            set { mPercent = System.Math.Clamp(value, 0f, 1f); }
        }
    }
}
