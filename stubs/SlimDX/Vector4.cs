// Stands in for SlimDX's math types (SlimDX.Vector4): the members the tree uses.
using System.Runtime.InteropServices;

namespace SlimDX
{
    [StructLayout(LayoutKind.Sequential)]
    public struct Vector4
    {
        public float X;
        public float Y;
        public float Z;
        public float W;

        public Vector4(float x, float y, float z, float w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        public static Vector4 Zero { get { return new Vector4(); } }

        public override string ToString() { return $"X:{X} Y:{Y} Z:{Z} W:{W}"; }
    }
}
