/*
 * Defines the sphere shape as a data record and as a collider, both drawing a standard sphere mesh
 * scaled to the radius. Setting Radius writes Scale as a uniform vector equal to the radius. The
 * collider then moves its debug actor to mColliderMatrix, so the displayed size follows the
 * collider matrix rather than a re-cooked mesh. The collider also builds the native sphere shape,
 * falling back to the default material when none is set.
 */
using System;
using SlimDX;
using CSUtility.Support;

namespace PhysX.Collider
{
    public class PhysicsSphereColliderData : PhysicsColliderData
    {
        /// <summary>
        /// Default radius of 1, kept until a constructor or the setter changes it.
        /// </summary>
        float mRadius = 1f;
        [AutoSaveLoad]
        public float Radius
        {
            get
            {
                return mRadius;
            }
            set
            {
                mRadius = value;
                // Keeps Scale equal to the radius on every axis, so a radius of 2 gives UnitXYZ
                // times 2 and scales the standard sphere mesh to match.
                Scale = Vector3.UnitXYZ * mRadius;
            }
        }

        public PhysicsSphereColliderData()
        {
            this.GeometryType = PhysicsColliderType.Sphere;
        }

        /// <summary>
        /// Sets Radius through the property, so Scale is derived from the radius when a record is
        /// built this way.
        /// </summary>
        public PhysicsSphereColliderData(float radius, Vector3 location, Quaternion rotate)
        {
            Radius = radius;
            RelaLocation = location;
            QuaRelaRotate = rotate;
            this.GeometryType = PhysicsColliderType.Sphere;
        }

        /// <summary>
        /// Loads the shared standard sphere mesh; the size comes from the transform and Scale, not
        /// from the mesh file.
        /// </summary>
        public override CCore.World.Actor CreateDataDebugActor(Matrix transform, CCore.Mesh.Mesh mesh = null)
        {
            return CreateActorByMeshName(transform, "resources/meshsource/standardmesh/StandardSphere.vms");
        }

        /// <summary>
        /// Radius is copied first and sets Scale, then Scale is copied from the source, so the
        /// source's Scale is the one kept.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            var src = srcData as PhysicsSphereColliderData;
            Radius = src.Radius;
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

    public class PhysicsSphereCollider : PhysicsCollider
    {
        /// <summary>
        /// Radius of the native sphere, also used to scale the debug mesh.
        /// </summary>
        float mRadius = 1f;
        [AutoSaveLoad]
        public float Radius
        {
            get
            {
                return mRadius;
            }
            set
            {
                mRadius = value;
                Scale = Vector3.UnitXYZ * mRadius;
                // Applies mColliderMatrix to the debug actor; nothing happens before an actor
                // exists.
                GeometryData_MatrixChanged();
            }
        }

        public PhysicsSphereCollider()
        {
            this.Name = "SphereCollider";
            this.GeometryType = PhysicsColliderType.Sphere;
        }

        /// <summary>
        /// Sets Radius through the property after the location and rotation, so Scale is derived
        /// from the radius here, as in the data record's constructor.
        /// </summary>
        internal PhysicsSphereCollider(float radius, Vector3 localPos, Quaternion localQRotate, PhysicsColliderMaterial material)
        {
            this.Name = "SphereCollider";
            this.GeometryType = PhysicsColliderType.Sphere;
            RelaLocation = localPos;
            QuaRelaRotate = localQRotate;
            Radius = radius;
            ColliderMaterial = material;
        }

        /// <summary>
        /// Allocates a native shape and builds a sphere of the current Radius into it. The handle
        /// is released and false returned if the build fails.
        /// </summary>
        public override bool CreateInnerShape()
        {
            mInnerShape = DllImportAPI.vPhysXShape_New();
            if (mInnerShape == IntPtr.Zero)
                return false;

            // A missing material is replaced by the default one, and that choice is stored on the
            // collider, not just used for this call.
            if (ColliderMaterial == null)
                ColliderMaterial = PhysicsColliderMaterial.Default;

            if (!DllImportAPI.vPhysXShape_CreateSphere(PhysicsManager.Instance.PhysicsDevice, mInnerShape, Radius, ColliderMaterial.MaterialPtr))
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mInnerShape);
                mInnerShape = IntPtr.Zero;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the standard sphere mesh; placement comes from the transform passed in.
        /// </summary>
        public override CCore.World.Actor CreateColliderActor(Matrix transform, CCore.Mesh.Mesh mesh = null)
        {
            return CreateActorByMeshName(transform, "resources/meshsource/standardmesh/StandardSphere.vms");
        }

        /// <summary>
        /// Unlike the capsule, no mesh is re-cooked here: the actor is simply moved to
        /// mColliderMatrix, so a radius change shows only if that matrix reflects the new scale.
        /// </summary>
        protected override void GeometryData_MatrixChanged()
        {
            if (VisualActor == null)
            {
                return;
            }
            VisualActor.Placement.SetMatrix(ref mColliderMatrix);
        }

        /// <summary>
        /// Radius goes through its setter, which writes Scale and repositions any existing actor.
        /// Scale and ColliderMatrix are then overwritten from the source later in the sequence. The
        /// native shape handle is shared.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            var src = srcData as PhysicsSphereCollider;
            Radius = src.Radius;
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
