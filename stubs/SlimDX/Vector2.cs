// Stands in for SlimDX's math types (SlimDX.Vector2): the members the tree uses, real math.
using System;
using System.Runtime.InteropServices;

namespace SlimDX
{
    /// <summary>
    /// Only the members shown are defined: SlimDX's Vector2 also has Dot, Lerp and the == and !=
    /// operators, so code that calls them does not build against this stub.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }

        public static Vector2 Zero
        {
            get { return new Vector2(); }
        }

        public float Length()
        {
            return MathF.Sqrt(X * X + Y * Y);
        }

        // A zero vector stays as it is.
        public void Normalize()
        {
            float l = Length();
            if (l != 0)
                this = this * (1 / l);
        }

        public static float Distance(Vector2 a, Vector2 b)
        {
            return (a - b).Length();
        }

        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.X + b.X, a.Y + b.Y); }
        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.X - b.X, a.Y - b.Y); }
        public static Vector2 operator *(Vector2 a, float s) { return new Vector2(a.X * s, a.Y * s); }

        public override string ToString() { return $"X:{X} Y:{Y}"; }
    }
}
