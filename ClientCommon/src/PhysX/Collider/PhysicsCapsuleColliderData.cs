/*
 * Describes a capsule collider by Radius, HalfHeight and axis Direction, plus the shared relative
 * location and rotation. It builds a debug actor whose mesh is a capsule cooked natively from
 * Radius and HalfHeight. Setters raise a property-changed notification, while the full constructor
 * writes the backing fields directly and raises none. CopyFrom goes through the setters, so
 * copying fires those notifications.
 */
using System;
using CCore.World;
using SlimDX;
using CSUtility.Component;
using CCore.Mesh;
using CSUtility.Support;
using CSUtility.Editor;
using CCore.Graphics;
using CCore.Material;

namespace PhysX.Collider
{
	public class PhysicsCapsuleColliderData : PhysicsColliderData
	{

		private float mRadius = 1.0f;
		[AutoSaveLoad]
		public float Radius
		{
			get{return mRadius;}
			set
			{
				mRadius = value;
				OnPropertyChanged("Radius");
			}
		}
		/// <summary>
		/// The field is public, so writing it directly skips the Direction change notification.
		/// </summary>
		public CapsuleAxis mDirection;
		[AutoSaveLoad]
		public CapsuleAxis Direction
		{
			get{return mDirection;}
			set
			{
				mDirection = value;
				OnPropertyChanged("Direction");
			}
		}
		private float mHalfHeight = 1.0f;
		[AutoSaveLoad]
		public float HalfHeight
		{
			get{return mHalfHeight;}
			set
			{
				mHalfHeight = value;
				OnPropertyChanged("HalfHeight");
			}
		}

        public PhysicsCapsuleColliderData()
        {
            GeometryType = PhysicsColliderType.Capsule;
        }

        public PhysicsCapsuleColliderData(float radius, CapsuleAxis axis, float halfHeight, Vector3 location, Quaternion rotate)
        {
            mRadius = radius;
            mHalfHeight = halfHeight;
            mDirection = axis;

            mRelaLocation = location;
            mQuaRelaRotate = rotate;
            
            GeometryType = PhysicsColliderType.Capsule;
        }

        /// <summary>
        /// Builds the actor and its placement first, then cooks the capsule. If cooking returns a
        /// null pointer, the method returns null while mVisualActor already holds the new actor,
        /// which has no visual. The mesh argument is ignored, and the cooked capsule is posed only
        /// through the transform.
        /// </summary>
        public override unsafe Actor CreateDataDebugActor(Matrix transform, CCore.Mesh.Mesh mesh = null)
        {
            var mat = Matrix.Identity;

            CCore.Mesh.Mesh meshColl = new CCore.Mesh.Mesh();
            var capsulePart = new CCore.Mesh.MeshPart();

            var testMeshInitPart = new MeshInitPart();


            var meshActorInit = new MeshActorInit();
            mVisualActor = new Actor();
            mVisualActor.Initialize(meshActorInit);
            mVisualActor.SetPlacement(new StandardPlacement(mVisualActor));

            IntPtr meshPrimitives = CCore.DllImportAPI.pridarelModelCooking_CookCapsule(CCore.Engine.Instance.Client.Graphics.Device, &mat, Radius, HalfHeight, 16, 16, 0, 1);
            if (meshPrimitives == IntPtr.Zero)
            {
                return null;
            }
            capsulePart.CreateMeshAndLoadMaterialInstance(testMeshInitPart, meshPrimitives);

            var meshInit = new MeshInit();

            meshColl.Initialize(meshInit, mVisualActor);
            meshColl.MeshParts.Add(capsulePart);
            // The hit proxy is generated from the actor's Id, which links picks on this mesh back
            // to mVisualActor.
            meshColl.SetHitProxyAll(HitProxyMap.Instance.GenHitProxy(mVisualActor.Id));

            MaterialMgr materialMgr = new MaterialMgr();
            // Material index 0, 0 gets the shared physics-collider technique loaded by the
            // engine's material manager.
            var DefaultMaterial = CCore.Engine.Instance.Client.Graphics.MaterialMgr.LoadTechnique(IFileConfig.PhysicsColliderMaterial, false);
            meshColl.SetMaterial(0, 0, DefaultMaterial);
            mVisualActor.Visual = meshColl;

            // The caller's transform is applied before the placement events are hooked, so this
            // initial SetMatrix reaches none of the handlers below.
            mVisualActor.Placement.SetMatrix(ref transform);
            mVisualActor.Placement.OnLocationChanged += Placement_OnLocationChanged; ;
            mVisualActor.Placement.OnRotationChanged += Placement_OnRotationChanged; ;
            mVisualActor.Placement.OnScaleChanged += Placement_OnScaleChanged; ;

            return mVisualActor;
        }
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // The as-cast yields an object only for a PhysicsCapsuleColliderData source.
            // HostRigidBody is copied into only when it is not null.
            PhysicsCapsuleColliderData data = srcData as PhysicsCapsuleColliderData;
            this.Radius = data.Radius;
            this.Direction = data.Direction;
            this.HalfHeight = data.HalfHeight;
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
