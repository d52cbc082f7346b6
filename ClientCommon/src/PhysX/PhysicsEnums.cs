using System;
using System.Runtime.InteropServices;

namespace PhysX
{
    // Shape kinds, numbered as the native geometry types.
    public enum PhysicsColliderType
    {
        INVALID = -1,
        Sphere = 0,
        Plane,
        Capsule,
        Box,
        ConvexMesh,
        TriangleMesh,
        HeightField,
    }

    // The axis a capsule's length runs along.
    public enum CapsuleAxis
    {
        X,
        Y,
        Z,
    }

    // How a body's colliders are described: a list of shapes, or one convex mesh.
    public enum PhysicBodyType
    {
        MultiShape,
        ConvexMesh,
    }

    // The native contact report: the GCHandles of the two PhysicsComponents and a pointer to the
    // contact position.
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void Delegate_PhysicsContactReport_CallBack(IntPtr physicsComponent0, IntPtr physicsComponent1, IntPtr contactPos);
}
