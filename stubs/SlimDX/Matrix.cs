// Stands in for SlimDX's math types (SlimDX.Matrix): row-major, row vectors (v * M), translation
// in M41..M43, as DirectX; the members the tree uses, handed on to System.Numerics, whose
// Matrix4x4 has the same layout and convention.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using N = System.Numerics;

namespace SlimDX
{
    [StructLayout(LayoutKind.Sequential)]
    public struct Matrix
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        public static Matrix Identity { get { return From(N.Matrix4x4.Identity); } }

        public static Matrix RotationY(float angle) { return From(N.Matrix4x4.CreateRotationY(angle)); }

        public static Matrix RotationAxis(Vector3 axis, float angle)
        {
            axis.Normalize();
            return From(N.Matrix4x4.CreateFromAxisAngle(new N.Vector3(axis.X, axis.Y, axis.Z), angle));
        }

        public static Matrix Translation(float x, float y, float z) { return From(N.Matrix4x4.CreateTranslation(x, y, z)); }

        // Scaling, then rotation, then translation.
        public static Matrix Transformation(Vector3 scaling, Quaternion rotation, Vector3 translation)
        {
            N.Matrix4x4 m = N.Matrix4x4.CreateScale(scaling.X, scaling.Y, scaling.Z) * N.Matrix4x4.CreateFromQuaternion(rotation.ToNumerics());
            m.Translation = new N.Vector3(translation.X, translation.Y, translation.Z);
            return From(m);
        }

        // Splits into the parts Transformation takes; false if it holds no such parts.
        public bool Decompose(out Vector3 scale, out Quaternion rotation, out Vector3 translation)
        {
            bool ok = N.Matrix4x4.Decompose(Nm(), out N.Vector3 s, out N.Quaternion r, out N.Vector3 t);
            scale = new Vector3(s.X, s.Y, s.Z);
            rotation = Quaternion.From(r);
            translation = new Vector3(t.X, t.Y, t.Z);
            return ok;
        }

        // A singular matrix stays as it is.
        public void Invert()
        {
            if (N.Matrix4x4.Invert(Nm(), out N.Matrix4x4 r))
                this = From(r);
        }

        public static Matrix operator *(Matrix a, Matrix b) { return From(a.Nm() * b.Nm()); }

        N.Matrix4x4 Nm() { return Unsafe.As<Matrix, N.Matrix4x4>(ref this); }
        static Matrix From(N.Matrix4x4 m) { return Unsafe.As<N.Matrix4x4, Matrix>(ref m); }

        public override string ToString() { return Nm().ToString(); }
    }
}
