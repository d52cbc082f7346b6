/*
 * Defines the plane shape in two forms: a data record that holds only placement, and a collider
 * that can build a native plane shape. Neither produces a debug actor, so planes have no editor
 * visual. Each CopyFrom copies the shared base settings field by field. Only the collider copies
 * the native shape handle and the material.
 */
using System;
using SlimDX;
using System.Xml.Serialization;
using CSUtility.Support;

namespace PhysX.Collider
{
    /// <summary>
    /// Data record for a plane; it stores location and rotation and no size, because the native
    /// plane call takes no dimensions.
    /// </summary>
    public class PhysicsPlaneColliderData : PhysicsColliderData
    {
        public PhysicsPlaneColliderData()
        {
            this.GeometryType = PhysicsColliderType.Plane;
        }

        public PhysicsPlaneColliderData(Vector3 location, Quaternion rotate)
        {
            RelaLocation = location;
            QuaRelaRotate = rotate;
            this.GeometryType = PhysicsColliderType.Plane;
        }

        /// <summary>
        /// Always returns null, so callers must handle plane data having no debug actor.
        /// </summary>
        public override CCore.World.Actor CreateDataDebugActor(Matrix transform, CCore.Mesh.Mesh mesh = null)
        {
            return null;
        }

        /// <summary>
        /// Copies placement and naming from another plane data record. HostRigidBody is copied into
        /// only when this record already has one.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            var src = srcData as PhysicsPlaneColliderData;
            HostRigidBody?.CopyFrom(src.HostRigidBody);
            this.Name = src.Name;
            FilePath = src.FilePath;
            ColliderMatrix = src.ColliderMatrix;
            RelaLocation = src.RelaLocation;
            QuaRelaRotate = src.QuaRelaRotate;
            Scale = src.Scale;
            GeometryType = src.GeometryType;

            return true;
        }
    }

    /// <summary>
    /// Plane collider that creates its native shape from the material alone, with position and
    /// rotation kept in the base placement fields.
    /// </summary>
    public class PhysicsPlaneCollider : PhysicsCollider
    {
        public PhysicsPlaneCollider()
        {
            this.Name = "PlaneCollider";
            this.GeometryType = PhysicsColliderType.Plane;
        }

        internal PhysicsPlaneCollider(Vector3 localPos, Quaternion localQRotate, PhysicsColliderMaterial material)
        {
            this.Name = "PlaneCollider";
            this.GeometryType = PhysicsColliderType.Plane;
            RelaLocation = localPos;
            QuaRelaRotate = localQRotate;
            this.ColliderMaterial = material;
        }

        /// <summary>
        /// Allocates a native shape and turns it into a plane using ColliderMaterial. The handle is
        /// released and false returned when the plane cannot be created. ColliderMaterial must be
        /// set first, since it is read without a null check.
        /// </summary>
        public override bool CreateInnerShape()
        {
            mInnerShape = DllImportAPI.vPhysXShape_New();
            if (mInnerShape == IntPtr.Zero)
                return false;

            if (!DllImportAPI.vPhysXShape_CreatePlane(PhysicsManager.Instance.PhysicsDevice, mInnerShape, this.ColliderMaterial.MaterialPtr))
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mInnerShape);
                mInnerShape = IntPtr.Zero;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Always returns null, so planes get no editor visual.
        /// </summary>
        public override CCore.World.Actor CreateColliderActor(Matrix transform, CCore.Mesh.Mesh mesh = null)
        {
            return null;
        }

        /// <summary>
        /// Shares the source's native shape handle rather than creating a new one. The remaining
        /// settings are copied as plain assignments.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            var src = srcData as PhysicsPlaneCollider;
            InnerShape = src.InnerShape;
            HostRigidBody?.CopyFrom(src.HostRigidBody);
            this.Name = src.Name;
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
