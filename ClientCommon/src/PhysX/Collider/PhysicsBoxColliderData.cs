/*
 * Holds the saveable settings of a box collider: size in Scale, anchor in RelaLocation and
 * rotation in QuaRelaRotate. It can build a debug actor from the default mesh at a given
 * transform, ignoring the mesh argument.
 */
using SlimDX;
using CCore.World;
using CSUtility.Component;
using CSUtility.Support;
using CCore.Mesh;
using CCore.Graphics;

namespace PhysX.Collider
{
    public class PhysicsBoxColliderData : PhysicsColliderData
    {
        public PhysicsBoxColliderData()
        {
            GeometryType = PhysicsColliderType.Box;
        }
        public PhysicsBoxColliderData(Vector3 size, Vector3 anchor, Quaternion rotate)
        {
            Scale = size;
            RelaLocation = anchor;
            QuaRelaRotate = rotate;
            GeometryType = PhysicsColliderType.Box;
        }
        public override Actor CreateDataDebugActor(Matrix transform, CCore.Mesh.Mesh mesh = null)
        {
            return CreateActorByMeshName(transform, IFileConfig.DefaultMesh);
        }
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // Copies shape and placement settings but, unlike the box collider's CopyFrom, no
            // material or collider data. HostRigidBody receives a copy only when this object
            // already has one.
            PhysicsBoxColliderData data = srcData as PhysicsBoxColliderData;
            HostRigidBody?.CopyFrom(data.HostRigidBody);
            this.Name = data.Name;
            this.FilePath = data.FilePath;
            this.ColliderMatrix = data.ColliderMatrix;
            this.RelaLocation = data.RelaLocation;
            this.QuaRelaRotate = data.QuaRelaRotate;
            this.Scale = data.Scale;
            this.GeometryType = data.GeometryType;
            return true;
        }
    }
}
