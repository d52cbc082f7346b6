/*
 * A float point with settable X and Y; Empty equals new PointF(), so both coordinates are 0.
 */
namespace CSUtility.Support
{
    /// <summary>
    /// A position; Empty is (0, 0).
    /// </summary>
    public struct PointF
    {
        public float X { get; set; }
        public float Y { get; set; }

        public PointF(float x, float y)
        {
            X = x;
            Y = y;
        }

        public static PointF Empty
        {
            get { return new PointF(); }
        }
    }
}
