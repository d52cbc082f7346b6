/*
 * Defines a height-field collider that creates no debug actor and copies the base collider
 * settings, including the shared native shape handle, in CopyFrom.
 */
using CSUtility.Support;

namespace PhysX.Collider
{
    public class PhysicsHeightFieldCollider : PhysicsCollider
    {
        /// <summary>
        /// The constructor sets neither a name nor a geometry type, so both stay at whatever the
        /// base class gives them.
        /// </summary>
        public PhysicsHeightFieldCollider()
        {
        }

        /// <summary>
        /// Always returns null, so height fields show no editor visual.
        /// </summary>
        public override CCore.World.Actor CreateColliderActor(SlimDX.Matrix transform, CCore.Mesh.Mesh mesh = null)
        {
            return null;
        }

        /// <summary>
        /// Copies the base settings as plain assignments. HostRigidBody and ColliderData are copied
        /// into only when they already exist here.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            var src = srcData as PhysicsHeightFieldCollider;
            InnerShape = src.InnerShape;
            HostRigidBody?.CopyFrom(src.HostRigidBody);
            Name = src.Name;
            FilePath = src.FilePath;
            ColliderMatrix = src.ColliderMatrix;
            RelaLocation = src.RelaLocation;
            QuaRelaRotate = src.QuaRelaRotate;
            Scale = src.Scale;
            ColliderMaterial = src.ColliderMaterial;
            GeometryType = src.GeometryType;
            ColliderData?.CopyFrom(src.ColliderData);

            return true;
        }
    }
}
