/*
 * Defines convex colliders, which are built from a staged object handle rather than from numeric
 * sizes. Both the data record and the collider can save their convex shape to an XND node by way
 * of a native shape. The data record builds a new shape with the default material on every save.
 * The collider creates its inner shape on first save and reuses it after that. Neither class
 * produces a debug actor.
 */
using System;
using CSUtility.Support;
using System.ComponentModel;
using SlimDX;

namespace PhysX.Collider
{
    /// <summary>
    /// Data record for a convex mesh; the geometry is referenced only through the staged object
    /// handle.
    /// </summary>
    public class PhysicsConvexColliderData : PhysicsColliderData
    {
        /// <summary>
        /// Native handle to the staged object the convex shape is built from; zero means no source
        /// geometry.
        /// </summary>
        IntPtr mStagedObjectConvex;

        [Browsable(false)]
        public IntPtr StagedObjectConvex
        {
            get { return mStagedObjectConvex; }
            set
            {
                mStagedObjectConvex = value;
            }
        }

        public PhysicsConvexColliderData()
        {
            this.GeometryType = PhysicsColliderType.ConvexMesh;
        }

        /// <summary>
        /// Stores the staged object handle as given; nothing is built until SaveToXND.
        /// </summary>
        public PhysicsConvexColliderData(IntPtr stagedObject, Vector3 location, Quaternion rotate)
        {
            mStagedObjectConvex = stagedObject;
            RelaLocation = location;
            QuaRelaRotate = rotate;
            this.GeometryType = PhysicsColliderType.ConvexMesh;
        }

        public override CCore.World.Actor CreateDataDebugActor(Matrix transform, CCore.Mesh.Mesh mesh = null)
        {
            return null;
        }

        /// <summary>
        /// Allocates a fresh native shape on every call, saves it to the node and releases it. The
        /// record's own material is not used here, only the default collider material.
        /// </summary>
        public override void SaveToXND(XndNode node)
        {
            IntPtr physShape = DllImportAPI.vPhysXShape_New();
            if (physShape == IntPtr.Zero)
                return;

            // With a zero staged object handle the convex build is skipped, but the empty shape is
            // still passed to the save call below.
            if (mStagedObjectConvex != IntPtr.Zero)
                DllImportAPI.vPhysXShape_CreateConvex(PhysicsManager.Instance.PhysicsDevice, physShape, StagedObjectConvex, PhysicsColliderMaterial.Default.MaterialPtr);

            // Saves whatever the shape holds into the node's native pointer.
            DllImportAPI.vPhysXShape_SaveConvexToXnd(physShape, node.Ptr);
            CSUtility.DllImportAPI.VIUnknown_Release(physShape);
        }

        /// <summary>
        /// Copies the staged handle itself, so both records then point at the same native object.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            var src = srcData as PhysicsConvexColliderData;
            StagedObjectConvex = src.StagedObjectConvex;
            HostRigidBody?.CopyFrom(src.HostRigidBody);
            Name = src.Name;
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
    /// Convex collider built from a staged object handle. Its native shape is created lazily by
    /// SaveToXND rather than by a CreateInnerShape override in this class.
    /// </summary>
    public class PhysicsConvexCollider : PhysicsCollider
    {
        IntPtr mStagedObjectConvex;

        [Browsable(false)]
        public IntPtr StagedObjectConvex
        {
            get { return mStagedObjectConvex; }
            set
            {
                mStagedObjectConvex = value;
            }
        }

        public PhysicsConvexCollider()
        {
            this.Name = "ConvexCollider";
            this.GeometryType = PhysicsColliderType.ConvexMesh;
        }

        internal PhysicsConvexCollider(IntPtr pridarelStagedObject, Vector3 localPos, Quaternion localQRotate, PhysicsColliderMaterial material)
        {
            this.Name = "ConvexCollider";
            this.GeometryType = PhysicsColliderType.ConvexMesh;
            RelaLocation = localPos;
            QuaRelaRotate = localQRotate;
            this.ColliderMaterial = material;
            mStagedObjectConvex = pridarelStagedObject;
        }

        public override CCore.World.Actor CreateColliderActor(Matrix transform, CCore.Mesh.Mesh mesh = null)
        {
            return null;
        }

        /// <summary>
        /// Saves the convex shape held in mInnerShape. The shape is built on first use and kept, so
        /// later saves reuse it and do not rebuild it.
        /// </summary>
        public override void SaveToXND(XndNode node)
        {
            // Only a zero inner shape triggers creation. A shape set earlier, for example by
            // CopyFrom, is saved as it is.
            if (mInnerShape == IntPtr.Zero)
            {
                mInnerShape = DllImportAPI.vPhysXShape_New();
                if (mInnerShape == IntPtr.Zero)
                    return;

                // Builds the convex from the staged object with this collider's material. A zero
                // staged handle leaves the new shape unbuilt, yet it is still stored and saved.
                if (mStagedObjectConvex != IntPtr.Zero)
                    DllImportAPI.vPhysXShape_CreateConvex(PhysicsManager.Instance.PhysicsDevice, mInnerShape, StagedObjectConvex, ColliderMaterial.MaterialPtr);
            }

            DllImportAPI.vPhysXShape_SaveConvexToXnd(mInnerShape, node.Ptr);
        }

        /// <summary>
        /// Shares both the staged object handle and the native inner shape with the source
        /// collider.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            var src = srcData as PhysicsConvexCollider;
            StagedObjectConvex = src.StagedObjectConvex;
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
