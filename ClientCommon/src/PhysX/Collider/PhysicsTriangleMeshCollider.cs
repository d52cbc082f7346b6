/*
 * Triangle mesh colliders, built from a staged mesh object with a scale and a scale rotation, like
 * the convex ones. The data record saves its cooked mesh to an XND node; the collider builds its
 * native shape from the staged object. Neither has a debug actor.
 */
using System;
using System.ComponentModel;
using SlimDX;
using CSUtility.Support;

namespace PhysX.Collider
{
    /// <summary>
    /// Data record for a triangle mesh shape: it holds the native staged mesh object and the
    /// rotation applied with the base Scale when the mesh is cooked.
    /// </summary>
    public class PhysicsTriangleMeshColliderData : PhysicsColliderData
    {
        /// <summary>
        /// A raw native handle, hidden from the property grid; CopyFrom copies the pointer, so both
        /// records then refer to the same native object.
        /// </summary>
        [Browsable(false)]
        public IntPtr StagedObject { get; set; }

        Quaternion mScaleRotation = Quaternion.Identity;
        /// <summary>
        /// Only ScaleRotation carries the save attribute here; StagedObject has none.
        /// </summary>
        [AutoSaveLoad]
        public Quaternion ScaleRotation
        {
            get { return mScaleRotation; }
            set { mScaleRotation = value; }
        }

        public PhysicsTriangleMeshColliderData()
        {
            this.GeometryType = PhysicsColliderType.TriangleMesh;
        }

        /// <summary>
        /// Cooks the staged mesh into a new native shape with the default material and saves it.
        /// </summary>
        public override unsafe void SaveToXND(XndNode node)
        {
            // Builds a temporary native shape only for saving; if allocation fails, nothing is
            // written to the node.
            IntPtr physShape = DllImportAPI.vPhysXShape_New();
            if (physShape == IntPtr.Zero)
                return;

            // C# cannot take the address of a property, so Scale and ScaleRotation are copied to
            // locals whose addresses go to the native call.
            var scale = Scale;
            var scaleRot = ScaleRotation;
            if (StagedObject != IntPtr.Zero)
                DllImportAPI.vPhysXShape_CreateTriangleMesh(PhysicsManager.Instance.PhysicsDevice, physShape, StagedObject, PhysicsColliderMaterial.Default.MaterialPtr, &scale, &scaleRot, false);

            // The temporary shape is released right after saving, so SaveToXND keeps no native
            // handle.
            DllImportAPI.vPhysXShape_SaveTriangleMeshToXnd(physShape, node.Ptr);
            CSUtility.DllImportAPI.VIUnknown_Release(physShape);
        }

        public override bool CopyFrom(ICopyable srcData)
        {
            // Copies only the mesh-specific fields and leaves the shared base settings to
            // base.CopyFrom.
            var src = srcData as PhysicsTriangleMeshColliderData;
            StagedObject = src.StagedObject;
            ScaleRotation = src.ScaleRotation;
            return base.CopyFrom(srcData);
        }
    }

    public class PhysicsTriangleMeshCollider : PhysicsCollider
    {
        [Browsable(false)]
        public IntPtr StagedObject { get; set; }
        public Quaternion ScaleRotation { get; set; } = Quaternion.Identity;
        // A real-time mesh is cooked for fast rebuilding rather than fast queries.
        public bool IsRealTime { get; set; }

        public PhysicsTriangleMeshCollider()
        {
            this.Name = "TriangleMeshCollider";
            this.GeometryType = PhysicsColliderType.TriangleMesh;
        }

        internal PhysicsTriangleMeshCollider(IntPtr stagedObject, Vector3 localPos, Quaternion localQRotate, Vector3 scale, PhysicsColliderMaterial material, bool isRealTime)
            : this()
        {
            StagedObject = stagedObject;
            RelaLocation = localPos;
            QuaRelaRotate = localQRotate;
            Scale = scale;
            ColliderMaterial = material;
            IsRealTime = isRealTime;
        }

        /// <summary>
        /// Returns false without allocating anything when no staged object is set. If no material
        /// is set, it assigns the default material and keeps it. IsRealTime is passed to the
        /// cooking call. On failure, the handle is released and mInnerShape reset to zero, so a
        /// later call starts over.
        /// </summary>
        public override unsafe bool CreateInnerShape()
        {
            if (StagedObject == IntPtr.Zero)
                return false;
            mInnerShape = DllImportAPI.vPhysXShape_New();
            if (mInnerShape == IntPtr.Zero)
                return false;

            if (ColliderMaterial == null)
                ColliderMaterial = PhysicsColliderMaterial.Default;
            var scale = Scale;
            var scaleRot = ScaleRotation;
            if (!DllImportAPI.vPhysXShape_CreateTriangleMesh(PhysicsManager.Instance.PhysicsDevice, mInnerShape, StagedObject, ColliderMaterial.MaterialPtr, &scale, &scaleRot, IsRealTime))
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mInnerShape);
                mInnerShape = IntPtr.Zero;
                return false;
            }
            return true;
        }

        public override bool CopyFrom(ICopyable srcData)
        {
            // InnerShape and StagedObject are shared with the source as handles rather than
            // rebuilt. ColliderData is copied into only when this collider already has one.
            var src = srcData as PhysicsTriangleMeshCollider;
            StagedObject = src.StagedObject;
            ScaleRotation = src.ScaleRotation;
            IsRealTime = src.IsRealTime;
            InnerShape = src.InnerShape;
            ColliderMaterial = src.ColliderMaterial;
            ColliderData?.CopyFrom(src.ColliderData);
            return base.CopyFrom(srcData);
        }
    }
}
