namespace CSUtility.Support
{
    /// <summary>
    /// A point of a 2D Bezier curve with its control point.
    /// </summary>
    public class BezierPointBase
    {
        public SlimDX.Vector2 Position { get; set; }
        public SlimDX.Vector2 ControlPoint { get; set; }

        public BezierPointBase()
        {
        }

        public BezierPointBase(SlimDX.Vector2 position, SlimDX.Vector2 controlPoint)
        {
            Position = position;
            ControlPoint = controlPoint;
        }
    }
}
