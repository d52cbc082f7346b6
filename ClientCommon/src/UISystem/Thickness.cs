/*
 * Four edge widths used as a control's Margin, offsetting its absolute position and widening stack
 * panel spacing.
 */
namespace UISystem
{
    public struct Thickness
    {
        public float Left;
        public float Top;
        public float Right;
        public float Bottom;

        public Thickness(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }
}
