/*
 * An integer rectangle stored as its top-left corner and its size, with Empty having all four
 * members at 0.
 */
namespace CSUtility.Support
{
    /// <summary>
    /// An integer rectangle: top-left (X, Y) and size.
    /// </summary>
    public struct Rectangle
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        public Rectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public static Rectangle Empty
        {
            get { return new Rectangle(); }
        }

        /// <summary>
        /// Location builds a new Point from X and Y, so changing that Point leaves the rectangle
        /// unchanged.
        /// </summary>
        public Point Location
        {
            get { return new Point(X, Y); }
        }
    }
}
