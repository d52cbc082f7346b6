using System;
using SlimDX;

namespace PhysX.Cloth
{
    // A cloth simulated from a staged mesh object; a scene adds its native body.
    public class PhysicsCloth
    {
        public IntPtr PhysicsBodyInner { get; set; }
        public PhysicsScene HostScene { get; set; }

        public unsafe PhysicsCloth(IntPtr stagedObjectMesh, Vector3 pos, Quaternion rotate, PhysicsColliderMaterial material)
        {
            PhysicsBodyInner = DllImportAPI.vPhysX_CreateCloth(PhysicsManager.Instance.PhysicsDevice, stagedObjectMesh, &pos, &rotate, material.MaterialPtr);
        }
    }
}
