/*
 * A float rectangle stored as its top-left corner plus width and height; nothing here requires the
 * size to be positive, and Empty has all four members at 0.
 */
namespace CSUtility.Support
{
    /// <summary>
    /// A rectangle: top-left (X, Y) and size.
    /// </summary>
    public struct RectangleF
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        public RectangleF(float x, float y, float width, float height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public static RectangleF Empty
        {
            get { return new RectangleF(); }
        }
    }
}
