/*
 * An integer point compared by value: == and Equals check X and Y, and equal points give equal
 * hashes.
 */
namespace CSUtility.Support
{
    /// <summary>
    /// An integer position, compared by value; Empty is (0, 0).
    /// </summary>
    public struct Point
    {
        public int X { get; set; }
        public int Y { get; set; }

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        public static Point Empty
        {
            get { return new Point(); }
        }

        public static bool operator ==(Point left, Point right)
        {
            return left.X == right.X && left.Y == right.Y;
        }

        public static bool operator !=(Point left, Point right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            // Null or any object that is not a Point is unequal.
            return obj is Point && this == (Point)obj;
        }

        public override int GetHashCode()
        {
            // Y is shifted into the upper bits before the XOR, so (1, 2) and (2, 1) hash
            // differently: 1 ^ (2 << 16) = 131073 and 2 ^ (1 << 16) = 65538.
            return X ^ (Y << 16);
        }

        public override string ToString()
        {
            return "{X=" + X + ",Y=" + Y + "}";
        }
    }
}
