// Stands in for SlimDX's math types (SlimDX.Vector3): the members the tree uses, real math with
// row vectors (v * M), as DirectX.
using System;
using System.Runtime.InteropServices;
using N = System.Numerics;

namespace SlimDX
{
    /// <summary>
    /// Only part of SlimDX's Vector3 is defined: scaling is written v * s only, with no s * v and
    /// no division operator. There is also no TransformCoordinate taking a matrix (in SlimDX that
    /// overload divides the result by the transformed w), so code that calls these does not build
    /// against this stub.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Vector3 : IEquatable<Vector3>
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Vector3(float value) : this(value, value, value)
        {
        }

        public Vector3(Vector3 v) : this(v.X, v.Y, v.Z)
        {
        }

        public static Vector3 Zero { get { return new Vector3(); } }
        public static Vector3 UnitY { get { return new Vector3(0, 1, 0); } }
        public static Vector3 UnitZ { get { return new Vector3(0, 0, 1); } }
        public static Vector3 UnitXYZ { get { return new Vector3(1); } }

        public float Length() { return MathF.Sqrt(X * X + Y * Y + Z * Z); }

        // A zero vector stays as it is.
        public void Normalize()
        {
            float l = Length();
            if (l != 0)
                this = this * (1 / l);
        }

        public static Vector3 Normalize(Vector3 v)
        {
            v.Normalize();
            return v;
        }

        public static float Dot(Vector3 a, Vector3 b) { return a.X * b.X + a.Y * b.Y + a.Z * b.Z; }

        public static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        public static float Distance(Vector3 a, Vector3 b) { return (a - b).Length(); }
        public static float DistanceSquared(Vector3 a, Vector3 b) { return Dot(a - b, a - b); }

        // (X, Y, Z, 1) * m
        public static Vector4 Transform(Vector3 v, Matrix m)
        {
            return new Vector4(
                v.X * m.M11 + v.Y * m.M21 + v.Z * m.M31 + m.M41,
                v.X * m.M12 + v.Y * m.M22 + v.Z * m.M32 + m.M42,
                v.X * m.M13 + v.Y * m.M23 + v.Z * m.M33 + m.M43,
                v.X * m.M14 + v.Y * m.M24 + v.Z * m.M34 + m.M44);
        }

        // (X, Y, Z, 0) * m: a direction, translation left out
        public static Vector3 TransformNormal(Vector3 v, Matrix m)
        {
            return new Vector3(
                v.X * m.M11 + v.Y * m.M21 + v.Z * m.M31,
                v.X * m.M12 + v.Y * m.M22 + v.Z * m.M32,
                v.X * m.M13 + v.Y * m.M23 + v.Z * m.M33);
        }

        // The point rotated by q, as by the matrix of q.
        public static Vector3 TransformCoordinate(Vector3 v, Quaternion q)
        {
            N.Vector3 r = N.Vector3.Transform(new N.Vector3(v.X, v.Y, v.Z), q.ToNumerics());
            return new Vector3(r.X, r.Y, r.Z);
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.X, -a.Y, -a.Z); }
        public static Vector3 operator *(Vector3 a, float s) { return new Vector3(a.X * s, a.Y * s, a.Z * s); }
        public static bool operator ==(Vector3 a, Vector3 b) { return a.Equals(b); }
        public static bool operator !=(Vector3 a, Vector3 b) { return !a.Equals(b); }

        public bool Equals(Vector3 o) { return X == o.X && Y == o.Y && Z == o.Z; }
        public override bool Equals(object o) { return o is Vector3 v && Equals(v); }
        public override int GetHashCode() { return HashCode.Combine(X, Y, Z); }
        public override string ToString() { return $"X:{X} Y:{Y} Z:{Z}"; }
    }
}
