// Stands in for SlimDX's math types (SlimDX.Quaternion): the members the tree uses, real math
// handed on to System.Numerics. As in DirectX, a * b is the rotation a followed by b.
using System;
using System.Runtime.InteropServices;
using N = System.Numerics;

namespace SlimDX
{
    [StructLayout(LayoutKind.Sequential)]
    public struct Quaternion
    {
        public float X;
        public float Y;
        public float Z;
        public float W;

        public Quaternion(float x, float y, float z, float w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        public static Quaternion Identity { get { return new Quaternion(0, 0, 0, 1); } }

        // Finite and not zero, so it describes a rotation.
        public bool IsValid
        {
            get
            {
                float l = X * X + Y * Y + Z * Z + W * W;
                return float.IsFinite(l) && l > 0;
            }
        }

        // Yaw about Y, pitch about X, roll about Z, applied roll first, then pitch, then yaw.
        public static Quaternion RotationYawPitchRoll(float yaw, float pitch, float roll)
        {
            return From(N.Quaternion.CreateFromYawPitchRoll(yaw, pitch, roll));
        }

        // The angles that RotationYawPitchRoll takes back to this rotation.
        public void GetYawPitchRoll(out float yaw, out float pitch, out float roll)
        {
            yaw = MathF.Atan2(2 * (X * Z + W * Y), 1 - 2 * (X * X + Y * Y));
            pitch = MathF.Asin(Math.Clamp(2 * (W * X - Y * Z), -1f, 1f));
            roll = MathF.Atan2(2 * (X * Y + W * Z), 1 - 2 * (X * X + Z * Z));
        }

        public static Quaternion RotationAxis(Vector3 axis, float angle)
        {
            axis.Normalize();
            return From(N.Quaternion.CreateFromAxisAngle(new N.Vector3(axis.X, axis.Y, axis.Z), angle));
        }

        public void Invert()
        {
            this = From(N.Quaternion.Inverse(ToNumerics()));
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return From(N.Quaternion.Concatenate(a.ToNumerics(), b.ToNumerics()));
        }

        internal N.Quaternion ToNumerics() { return new N.Quaternion(X, Y, Z, W); }
        internal static Quaternion From(N.Quaternion q) { return new Quaternion(q.X, q.Y, q.Z, q.W); }

        public override string ToString() { return $"X:{X} Y:{Y} Z:{Z} W:{W}"; }
    }
}
