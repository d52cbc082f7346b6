/*
 * Wraps a box-shaped physics collider. The constructors record the box size in Scale, plus a local
 * offset, a rotation and an optional material. CreateInnerShape later turns those values into a
 * native box shape through the physics device. When a visual debug actor exists, it follows the
 * collider matrix. CopyFrom carries every setting over from another box collider, including the
 * native shape handle.
 */
using System;
using SlimDX;
using CCore.Mesh;
using CCore.Graphics;
using CCore.World;
using CSUtility.Support;
using CSUtility.Component;
using PhysX.Rigid;

namespace PhysX.Collider
{
	public class PhysicsBoxCollider : PhysicsCollider
	{
        public PhysicsBoxCollider()
        {
            Name = "BoxCollider";
            GeometryType = PhysicsColliderType.Box;
        }
        /// <summary>
        /// CreateInnerShape reads Scale as the box's X, Y and Z extents, so the size given here
        /// decides the native geometry.
        /// </summary>
        public PhysicsBoxCollider(Vector3 size, Vector3 localPos, Quaternion localQRotate)
        {
            Name = "BoxCollider";
            GeometryType = PhysicsColliderType.Box;

            RelaLocation = localPos;
            QuaRelaRotate = localQRotate;
            Scale = size;
        }

        public PhysicsBoxCollider(Vector3 size, Vector3 localPos, Quaternion localQRotate,PhysicsColliderMaterial material)
        {
            Name = "BoxCollider";
            GeometryType = PhysicsColliderType.Box;

            RelaLocation = localPos;
            QuaRelaRotate = localQRotate;
            Scale = size;
            ColliderMaterial = material;
        }

        /// <summary>
        /// Returns false and leaves mInnerShape at IntPtr.Zero if either the native allocation or
        /// the box creation fails, so callers can test the handle afterwards. A null material is
        /// replaced on this object by PhysicsColliderMaterial.Default before the box is built.
        /// </summary>
        public override bool CreateInnerShape()
		{
			mInnerShape = DllImportAPI.vPhysXShape_New();
			if(mInnerShape == IntPtr.Zero)
			{
				return false;
            }

            if( ColliderMaterial == null)
            {
                ColliderMaterial = PhysicsColliderMaterial.Default;
            }
            if (DllImportAPI.vPhysXShape_CreateBox(PhysicsManager.Instance.PhysicsDevice, mInnerShape, Scale.X,
                Scale.Y, Scale.Z, ColliderMaterial.MaterialPtr) == false)
			{
                // Releases the half-made shape so that a failed build leaves no native object
                // behind.
                CSUtility.DllImportAPI.VIUnknown_Release(mInnerShape);
                mInnerShape = IntPtr.Zero;
                return false;
			}

			return true;
		}
        /// <summary>
        /// The mesh argument is ignored; the debug actor always uses the configured default mesh.
        /// </summary>
        public override Actor CreateColliderActor(Matrix transform, CCore.Mesh.Mesh mesh = null)
        {
            return CreateActorByMeshName(transform, IFileConfig.DefaultMesh);
        }

        protected override void GeometryData_MatrixChanged()
		{
			if(VisualActor == null)
				return;
			VisualActor.Placement.SetMatrix(ref mColliderMatrix);
		}

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            PhysicsBoxCollider data = srcData as PhysicsBoxCollider;
            // The native handle is assigned as it is, not rebuilt through CreateInnerShape. The
            // rigid body and the collider data are copied into this object's own instances, and
            // only when those instances are not null.
            this.InnerShape = data.InnerShape;
            HostRigidBody?.CopyFrom(data.HostRigidBody);
            this.Name = data.Name;
            this.FilePath = data.FilePath;
            this.ColliderMatrix = data.ColliderMatrix;
            this.RelaLocation = data.RelaLocation;
            this.QuaRelaRotate = data.QuaRelaRotate;
            this.Scale = data.Scale;
            this.ColliderMaterial = data.ColliderMaterial;
            this.GeometryType = data.GeometryType;
            ColliderData?.CopyFrom(data.ColliderData);
            return true;
        }
    }
}
