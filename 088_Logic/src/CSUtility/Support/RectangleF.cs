namespace CSUtility.Support
{
    /// <summary>
    /// A rectangle: top-left (X, Y) and size; Right and Bottom lie just outside it.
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

        public float Left
        {
            get { return X; }
        }

        public float Top
        {
            get { return Y; }
        }

        public float Right
        {
            get { return X + Width; }
        }

        public float Bottom
        {
            get { return Y + Height; }
        }

        public PointF Location
        {
            get { return new PointF(X, Y); }
        }

        public SizeF Size
        {
            get { return new SizeF(Width, Height); }
        }

        public bool Contains(PointF pt)
        {
            return pt.X >= X && pt.X < Right && pt.Y >= Y && pt.Y < Bottom;
        }

        public static bool operator ==(RectangleF left, RectangleF right)
        {
            return left.X == right.X && left.Y == right.Y && left.Width == right.Width && left.Height == right.Height;
        }

        public static bool operator !=(RectangleF left, RectangleF right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            return obj is RectangleF && this == (RectangleF)obj;
        }

        public override int GetHashCode()
        {
            return X.GetHashCode() ^ (Y.GetHashCode() << 8) ^ (Width.GetHashCode() << 16) ^ (Height.GetHashCode() << 24);
        }
    }
}
