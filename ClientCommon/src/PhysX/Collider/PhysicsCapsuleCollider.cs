/*
 * Defines a capsule collider that turns a radius, half height and axis setting into a native
 * capsule shape and a debug mesh for the editor. Setting any of the three public properties
 * rebuilds the debug mesh when a visual actor exists. CreateColliderActor builds that actor and
 * stores it. After that, GeometryData_MatrixChanged swaps in a freshly cooked capsule mesh on
 * every size change. CopyFrom copies the sizes through the same setters, so copying onto an
 * instance that already has an actor also rebuilds its mesh.
 */
using System;
using CSUtility.Support;
using System.ComponentModel;
using SlimDX;

namespace PhysX.Collider
{
    /// <summary>
    /// Capsule collider whose size lives in Radius and HalfHeight, with Direction kept alongside
    /// them for saving and copying.
    /// </summary>
    public class PhysicsCapsuleCollider : PhysicsCollider
    {
        /// <summary>
        /// Default radius of 1, used until the property or the internal constructor sets another
        /// value.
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
                // Rebuilds the debug mesh with the new radius; nothing happens until a visual
                // actor exists.
                GeometryData_MatrixChanged();
            }
        }

        /// <summary>
        /// Public field, so code that writes mDirection directly skips the mesh rebuild that the
        /// Direction setter triggers.
        /// </summary>
        public CapsuleAxis mDirection;
        [AutoSaveLoad]
        public CapsuleAxis Direction
        {
            get
            {
                return mDirection;
            }
            set
            {
                mDirection = value;
                // Direction is not passed to the native shape or mesh cooking calls here, but a
                // change still rebuilds the mesh the same way as the other sizes.
                GeometryData_MatrixChanged();
            }
        }

        float mHalfHeight = 1f;
        [AutoSaveLoad]
        public float HalfHeight
        {
            get
            {
                return mHalfHeight;
            }
            set
            {
                mHalfHeight = value;
                GeometryData_MatrixChanged();
            }
        }

        public PhysicsCapsuleCollider()
        {
            this.Name = "CapsuleCollider";
            this.GeometryType = PhysicsColliderType.Capsule;
        }

        /// <summary>
        /// Writes the backing fields directly rather than the properties, so building an instance
        /// this way never calls GeometryData_MatrixChanged.
        /// </summary>
        internal PhysicsCapsuleCollider(float radius, CapsuleAxis direction, float halfHeight, Vector3 localPos, Quaternion localQRotate, PhysicsColliderMaterial material)
        {
            this.Name = "CapsuleCollider";
            this.GeometryType = PhysicsColliderType.Capsule;
            mRadius = radius;
            mDirection = direction;
            mHalfHeight = halfHeight;
            RelaLocation = localPos;
            QuaRelaRotate = localQRotate;
            this.ColliderMaterial = material;
        }

        /// <summary>
        /// Allocates a native shape handle and then builds a capsule into it from Radius,
        /// HalfHeight and the material pointer. The handle is released again if the build fails.
        /// Callers must check the returned bool, because the material is read without a null check.
        /// </summary>
        public override bool CreateInnerShape()
        {
            mInnerShape = DllImportAPI.vPhysXShape_New();
            if (mInnerShape == IntPtr.Zero)
                return false;

            if (!DllImportAPI.vPhysXShape_CreateCapsule(PhysicsManager.Instance.PhysicsDevice, mInnerShape, Radius, HalfHeight, ColliderMaterial.MaterialPtr))
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mInnerShape);
                mInnerShape = IntPtr.Zero;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the editor debug actor: a mesh actor with a standard placement, a capsule mesh
        /// cooked around an identity matrix, a hit proxy tied to the actor id, and the physics
        /// collider material. The result is stored in mVisualActor, which is what later turns on
        /// mesh rebuilds in the property setters.
        /// </summary>
        public override CCore.World.Actor CreateColliderActor(Matrix transform, CCore.Mesh.Mesh mesh = null)
        {
            unsafe
            {
                Matrix identityMatrix = Matrix.Identity;
                CCore.Mesh.Mesh tempMesh = new CCore.Mesh.Mesh();
                CCore.Mesh.MeshPart meshPart = new CCore.Mesh.MeshPart();
                CCore.Mesh.MeshInitPart meshInitPart = new CCore.Mesh.MeshInitPart();

                var mActorInit = new CCore.World.MeshActorInit();
                mVisualActor = new CCore.World.Actor();
                mVisualActor.Initialize(mActorInit);
                mVisualActor.SetPlacement(new CSUtility.Component.StandardPlacement(mVisualActor));

                CCore.Mesh.MeshInit stageMeshInit = new CCore.Mesh.MeshInit();

                CCore.Material.Material physicsMaterial;

                // The capsule is cooked at the origin with an identity matrix, so the actor's
                // placement alone positions it. If cooking fails the method returns null before
                // any placement events are hooked.
                IntPtr tempPtr = CCore.DllImportAPI.pridarelModelCooking_CookCapsule(  CCore.Engine.Instance.Client.Graphics.Device, &identityMatrix, 
                                                                                    this.Radius, this.HalfHeight, 16, 16, 0, 1);
                if (tempPtr == IntPtr.Zero)
                    return null;

                meshPart.CreateMeshAndLoadMaterialInstance(new CCore.Mesh.MeshInitPart(), tempPtr);
                tempMesh.Initialize(stageMeshInit, mVisualActor);
                tempMesh.MeshParts.Add(meshPart);
                // Gives every part of the mesh a hit proxy made from the actor id, so editor
                // picking resolves back to this actor.
                tempMesh.SetHitProxyAll(CCore.Graphics.HitProxyMap.Instance.GenHitProxy(mVisualActor.Id));
                var materialManager = new CCore.Material.MaterialMgr();
                physicsMaterial = CCore.Engine.Instance.Client.Graphics.MaterialMgr.LoadTechnique(IFileConfig.PhysicsColliderMaterial, false);
                tempMesh.SetMaterial(0, 0, physicsMaterial);
                mVisualActor.Visual = tempMesh;

                // The placement matrix is set before the change handlers are attached, so this
                // initial placement does not raise them.
                mVisualActor.Placement.SetMatrix(ref transform);
                mVisualActor.Placement.OnLocationChanged += Placement_OnLocationChanged;
                mVisualActor.Placement.OnRotationChanged += Placement_OnRotationChanged;
                mVisualActor.Placement.OnScaleChanged += Placement_OnScaleChanged;

                return mVisualActor;
            }
        }

        /// <summary>
        /// Re-cooks the capsule mesh from the current Radius and HalfHeight and replaces the
        /// actor's visual. It returns early, and stays quiet, while there is no actor or when
        /// cooking fails.
        /// </summary>
        protected override void GeometryData_MatrixChanged()
        {
            if (VisualActor == null)
            {
                return;
            }

            unsafe
            {
                Matrix identityMatrix = Matrix.Identity;
                CCore.Mesh.MeshPart meshPart = new CCore.Mesh.MeshPart();
                CCore.Mesh.MeshInit stageMeshInit = new CCore.Mesh.MeshInit();
                CCore.Mesh.Mesh tempMesh = new CCore.Mesh.Mesh();
                CCore.Material.Material physicsMaterial;
                var tempPtr = CCore.DllImportAPI.pridarelModelCooking_CookCapsule(CCore.Engine.Instance.Client.Graphics.Device, &identityMatrix, 
                                                                                Radius, HalfHeight, 16, 16, 0, 1);
                if (tempPtr == IntPtr.Zero)
                    return;
                meshPart.CreateMeshAndLoadMaterialInstance(new CCore.Mesh.MeshInitPart(), tempPtr);

                tempMesh.Initialize(stageMeshInit, VisualActor);
                tempMesh.MeshParts.Add(meshPart);
                tempMesh.SetHitProxyAll(CCore.Graphics.HitProxyMap.Instance.GenHitProxy(VisualActor.Id));
                var materialManager = new CCore.Material.MaterialMgr();
                physicsMaterial = CCore.Engine.Instance.Client.Graphics.MaterialMgr.LoadTechnique(IFileConfig.PhysicsColliderMaterial, false);
                tempMesh.SetMaterial(0, 0, physicsMaterial);

                // The old mesh is taken before the visual is replaced and cleaned up only
                // afterwards, so the actor is never left pointing at a cleaned-up mesh.
                var oldMesh = VisualActor.Visual as CCore.Mesh.Mesh;
                VisualActor.Visual = tempMesh;

                oldMesh?.Cleanup();
            }
        }

        /// <summary>
        /// Copies every setting from another capsule collider. Radius, Direction and HalfHeight go
        /// through their setters, so an instance that already has an actor re-cooks its mesh once
        /// per property. The native shape handle is shared, not duplicated. HostRigidBody and
        /// ColliderData are copied into only when this instance already has them.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            var src = srcData as PhysicsCapsuleCollider;
            Radius = src.Radius;
            Direction = src.Direction;
            HalfHeight = src.HalfHeight;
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
