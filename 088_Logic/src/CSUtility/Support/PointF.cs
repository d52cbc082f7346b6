namespace CSUtility.Support
{
    /// <summary>
    /// A position, compared by value; Empty is (0, 0).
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

        public bool IsEmpty
        {
            get { return X == 0 && Y == 0; }
        }

        public static bool operator ==(PointF left, PointF right)
        {
            return left.X == right.X && left.Y == right.Y;
        }

        public static bool operator !=(PointF left, PointF right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            return obj is PointF && this == (PointF)obj;
        }

        public override int GetHashCode()
        {
            return X.GetHashCode() ^ (Y.GetHashCode() << 16);
        }

        public override string ToString()
        {
            return "{X=" + X + ",Y=" + Y + "}";
        }
    }
}
