/*
 * Wraps a native PhysX actor handle, held in PhysicsBodyInner from the PhysicsComponent base, and
 * keeps a managed list of the shape colliders attached to it. Each Create...Collider method builds
 * a managed collider and asks the native actor for the matching shape. It keeps the collider only
 * when a shape handle comes back. CreateRigidBodyWithData turns a saved PhysicsBodyData into a
 * live body: it looks up the body material, has the scene create a static or dynamic actor, adds
 * one collider per record, then applies filtering, IDs and pose. Placement events and Tick keep
 * the native pose in step with the managed location and rotation, and Cleanup releases the
 * colliders and the native reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SlimDX;
using PhysX;
using PhysX.Collider;
using CSUtility.Support;
using CSUtility.Component;
using System.Xml.Serialization;
using System.Runtime;
using CSUtility;
using CCore.Component;

namespace PhysX.Rigid
{
    // For physics rigid body.
    public class PhysicsRigidBody : PhysicsComponent
    {
        #region The property for collider list
        /// <summary>
        /// The Create methods add only colliders whose native shape was created, and RemoveShape
        /// and Cleanup rely on this list to know which colliders to release.
        /// </summary>
        private List<PhysicsCollider> mCollidersList = new List<PhysicsCollider>();
        public List<PhysicsCollider> CollidersList
        {
            get { return mCollidersList; }
            set { mCollidersList = value; }
        }
        #endregion
        #region The property for rigid type
        /// <summary>
        /// Starts as INVALID, and within this class only the setter and CopyFrom change it.
        /// </summary>
        private RigidBodyType mType = RigidBodyType.INVALID;
        public RigidBodyType Type
        {
            get { return mType; }
            set { mType = value; }
        }
        #endregion

        internal PhysicsRigidBody()
            :base(Vector3.Zero , Quaternion.Identity)
        {
        }
        internal PhysicsRigidBody(Vector3 location, Quaternion qRotate)
            : base(location, qRotate)
        {
        }
        internal PhysicsRigidBody(Vector3 location, Quaternion qRotate, PhysicsCollider collider)
            : base(location, qRotate)
        {
        }

        ~PhysicsRigidBody()
        {
            Cleanup();
        }

        public virtual void FillRigidBodyMaterial(PhysicsBodyMaterial bodyMaterial)
        {
        }

        /// <summary>
        /// Asks the native actor for its kinematic flag through a pointer to a local, and only a
        /// value of 1 counts as kinematic. The handle is not checked here, so Tick checks it before
        /// reading this property.
        /// </summary>
        public unsafe bool IsKinematic
        {
            get
            {
                int flag = 0;
                DllImportAPI.vPhysXActor_IsKinematic(this.PhysicsBodyInner, &flag);
                if (flag != 1)
                    return false;
                else
                    return true;
            }
        }


        /// <summary>
        /// Does nothing while the native handle is zero, so a flag set before the actor exists is
        /// not applied.
        /// </summary>
        public void SetActorFlag(SimulateEnum actorEnum, bool value)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
                DllImportAPI.vPhysXActor_SetActorFlag(PhysicsBodyInner, actorEnum, value);
        }

        #region Cleanup
        /// <summary>
        /// Runs the base cleanup, then each collider's Cleanup, empties the list and releases the
        /// native reference. Zeroing the field and emptying the list mean a second call, such as
        /// the finalizer after an explicit Cleanup, releases nothing twice.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            foreach (PhysicsCollider collider in this.CollidersList)
                collider.Cleanup();
            CollidersList.Clear();
            if (mPhysicsBodyInner != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mPhysicsBodyInner);
                mPhysicsBodyInner = IntPtr.Zero;
            }
        }
        #endregion

        #region Rigid Tick && SetTransform
        /// <summary>
        /// For kinematic actors the managed pose is pushed to the native actor on every tick, so
        /// the engine follows the game-side location and rotation. The fields are copied into
        /// locals first because a local's address can be taken in unsafe code without pinning the
        /// object.
        /// </summary>
        public override unsafe void Tick(CSUtility.Component.ActorBase host, long elapsedMillisecond)
        {
            base.Tick(host, elapsedMillisecond);
            if (mPhysicsBodyInner != IntPtr.Zero && IsKinematic)
            {
                Vector3 location = mLocation;
                Quaternion rotation = mRotateQuaternion;
                DllImportAPI.vPhysXActor_SetGlobalPosition(mPhysicsBodyInner, &location, &rotation);
                
            }
        }

        #endregion

        #region Shape Creating

        /// <summary>
        /// Every creator follows the same steps. It builds the managed collider, creates the native
        /// shape on this actor with the manager's device and the collider material, and lists and
        /// returns the collider only when the handle is non-zero. Otherwise it returns null and
        /// drops the managed object unlisted. The pose parameters are value copies, so their
        /// addresses are passed directly.
        /// </summary>
        public unsafe PhysicsCollider CreatePlaneCollider(Vector3 localPos, Quaternion localQRotate, PhysicsColliderMaterial material)
        {
            PhysicsPlaneCollider planeCollider = new PhysicsPlaneCollider(localPos, localQRotate, material);
            planeCollider.InnerShape = DllImportAPI.vPhysXActor_CreateShape_Plane(mPhysicsBodyInner,
                PhysicsManager.Instance.PhysicsDevice, &localPos, &localQRotate, material.MaterialPtr);
            if (planeCollider.InnerShape != IntPtr.Zero)
            {
                CollidersList.Add(planeCollider);
                return planeCollider;
            }
            return null;
        }

        /// <summary>
        /// The three sizes go into the managed collider as one Vector3 and to the native call as
        /// separate floats.
        /// </summary>
        public unsafe PhysicsCollider CreateBoxCollider(float width, float height, float length, Vector3 localPos,
            Quaternion localQRotate, PhysicsColliderMaterial material)
        {
            PhysicsBoxCollider boxCollider = new PhysicsBoxCollider(new Vector3(width, height, length), localPos, localQRotate, material);
            boxCollider.InnerShape = DllImportAPI.vPhysXActor_CreateShape_Box(mPhysicsBodyInner,
                PhysicsManager.Instance.PhysicsDevice, width, height, length, &localPos, &localQRotate, material.MaterialPtr);
            if (boxCollider.InnerShape != IntPtr.Zero)
            {
                CollidersList.Add(boxCollider);
                return boxCollider;
            }
            return null;
        }

        public unsafe PhysicsCollider CreateSphereCollider(float radius, Vector3 localPos, Quaternion localQRotate, PhysicsColliderMaterial material)
        {
            PhysicsSphereCollider sphereCollider = new PhysicsSphereCollider(radius, localPos, localQRotate, material);
            sphereCollider.InnerShape = DllImportAPI.vPhysXActor_CreateShape_Sphere(mPhysicsBodyInner,
                PhysicsManager.Instance.PhysicsDevice, radius, &localPos, &localQRotate, material.MaterialPtr);
            if (sphereCollider.InnerShape != IntPtr.Zero)
            {
                CollidersList.Add(sphereCollider);
                return sphereCollider;
            }
            return null;
        }

        /// <summary>
        /// The axis is stored only on the managed collider, and the native call receives just the
        /// radius and halfHeight.
        /// </summary>
        public unsafe PhysicsCollider CreateCapsuleCollider(float radius, CapsuleAxis axis, float halfHeight, Vector3 localPos, Quaternion localQRotate, PhysicsColliderMaterial material)
        {
            PhysicsCapsuleCollider capsuleCollider = new PhysicsCapsuleCollider(radius, axis, halfHeight, localPos, localQRotate, material);
            capsuleCollider.InnerShape = DllImportAPI.vPhysXActor_CreateShape_Capsule(mPhysicsBodyInner,
                PhysicsManager.Instance.PhysicsDevice, radius, halfHeight, &localPos, &localQRotate, material.MaterialPtr);
            if (capsuleCollider.InnerShape != IntPtr.Zero)
            {
                CollidersList.Add(capsuleCollider);
                return capsuleCollider;
            }
            return null;
        }

        /// <summary>
        /// The mesh handle is passed straight to the native call and is also kept by the managed
        /// collider.
        /// </summary>
        public unsafe PhysicsCollider CreateConvexCollider(IntPtr mesh, Vector3 localPos, Quaternion localQRotate, PhysicsColliderMaterial material)
        {
            PhysicsConvexCollider convexCollider = new PhysicsConvexCollider(mesh, localPos, localQRotate, material);
            convexCollider.InnerShape = DllImportAPI.vPhysXActor_CreateShape_Convex(mPhysicsBodyInner,
                PhysicsManager.Instance.PhysicsDevice, mesh, &localPos, &localQRotate, material.MaterialPtr);
            if (convexCollider.InnerShape != IntPtr.Zero)
            {
                CollidersList.Add(convexCollider);
                return convexCollider;
            }
            return null;
        }

        /// <summary>
        /// Appends IFileConfig.PhysicGeometryExtension to fileName. If the node fails to load, it
        /// returns null before any native call. The managed collider keeps a zero mesh handle, and
        /// the native side receives the loaded node instead.
        /// </summary>
        public unsafe PhysicsCollider CreateConvexColliderFromFile(string fileName, Vector3 localPos, Quaternion localQRotate, PhysicsColliderMaterial material)
        {
            PhysicsConvexCollider convexCollider = new PhysicsConvexCollider(IntPtr.Zero, localPos, localQRotate, material);
            XndHolder node = XndHolder.LoadXND(fileName + IFileConfig.PhysicGeometryExtension);
            if (node == null)
                return null;
            convexCollider.InnerShape = DllImportAPI.vPhysXActor_CreateShape_ConvexFromFile(mPhysicsBodyInner,
                PhysicsManager.Instance.PhysicsDevice, node.Node.Ptr, &localPos, &localQRotate, material.MaterialPtr);

            if (convexCollider.InnerShape != IntPtr.Zero)
            {
                CollidersList.Add(convexCollider);
                return convexCollider;
            }
            return null;
        }

        /// <summary>
        /// scale and scaleRot reach the native call, but the managed collider stores only scale.
        /// </summary>
        public unsafe PhysicsCollider CreateTriangleMeshCollider(IntPtr mesh, Vector3 scale, Quaternion scaleRot,
            Vector3 localPos, Quaternion localQRotate, PhysicsColliderMaterial material)
        {
            PhysicsTriangleMeshCollider triangleMeshCollider = new PhysicsTriangleMeshCollider(mesh, localPos, localQRotate, scale, material, false);
            triangleMeshCollider.InnerShape = DllImportAPI.vPhysXActor_CreateShape_TriangleMesh(mPhysicsBodyInner,
                PhysicsManager.Instance.PhysicsDevice, mesh, &scale, &scaleRot, &localPos, &localQRotate, material.MaterialPtr);
            if (triangleMeshCollider.InnerShape != IntPtr.Zero)
            {
                CollidersList.Add(triangleMeshCollider);
                return triangleMeshCollider;
            }
            return null;
        }

        /// <summary>
        /// Loads the file as CreateConvexColliderFromFile does and passes scale as
        /// CreateTriangleMeshCollider does, returning null when the node fails to load.
        /// </summary>
        public unsafe PhysicsCollider CreateTriangleMeshColliderFromFile(string fileName, Vector3 scale, Quaternion scaleRot,
            Vector3 localPos, Quaternion localQRotate, PhysicsColliderMaterial material)
        {
            PhysicsTriangleMeshCollider triangleMeshCollider = new PhysicsTriangleMeshCollider(IntPtr.Zero, localPos, localQRotate, scale, material, false);
            XndHolder node = XndHolder.LoadXND(fileName + IFileConfig.PhysicGeometryExtension);
            if (node == null)
                return null;
            triangleMeshCollider.InnerShape = DllImportAPI.vPhysXActor_CreateShape_TriangleMeshFromFile(mPhysicsBodyInner,
                PhysicsManager.Instance.PhysicsDevice, node.Node.Ptr, &scale, &scaleRot, &localPos, &localQRotate, material.MaterialPtr);

            if (triangleMeshCollider.InnerShape != IntPtr.Zero)
            {
                CollidersList.Add(triangleMeshCollider);
                return triangleMeshCollider;
            }
            return null;
        }
#endregion

        /// <summary>
        /// Acts only on a collider in this body's list. The native shape is detached using the
        /// collider's InnerShape before collider.Cleanup runs, then the collider is removed from
        /// the list. Unknown colliders are ignored.
        /// </summary>
        public void RemoveShape(PhysicsCollider collider)
        {
            if (CollidersList.Contains(collider))
            {
                DllImportAPI.vPhysXActor_RemoveShape(mPhysicsBodyInner, collider.InnerShape);
                CollidersList.Remove(collider);
                collider.Cleanup();
            }
        }

        /// <summary>
        /// Mirrors a placement move into the managed location and, through SetTransform, the native
        /// pose with the current rotation.
        /// </summary>
        protected override void Placement_OnLocationChanged(IPlacement placement, ref Vector3 loc)
        {
            this.Location = loc;
            this.SetTransform(Location, RotateQuaternion);
        }

        /// <summary>
        /// Same as the location handler, but it updates the rotation and keeps the current
        /// location.
        /// </summary>
        protected override void Placement_OnRotationChanged(IPlacement placement, ref Quaternion rot)
        {
            this.RotateQuaternion = rot;
            this.SetTransform(Location, RotateQuaternion);
        }

        /// <summary>
        /// Set pose of physic body.
        /// </summary>
        public unsafe void SetTransform(Vector3 pos, Quaternion rotate)
        {
            // The managed pose is updated even without a native actor, so it is not lost. The
            // native pose is set only once the handle exists.
            Location = pos;
            RotateQuaternion = rotate;
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_SetGlobalPosition(PhysicsBodyInner, &pos, &rotate);
            }
        }

        #region The collide filtering
        /// <summary>
        /// To Set up the collide filtering for body shape,in other ways , Set the collision mask.
        /// </summary>
        /// <param name="filterGroup">The group the body is in</param>
        /// <param name="filterMask">The bit mask value of the groups it collides with</param>
        public void SetupFiltering(uint filterGroup, uint filterMask)
        {
            // Skipped while no native actor exists, so filtering set earlier is not remembered.
            if (mPhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_SetupFiltering(mPhysicsBodyInner, filterGroup, filterMask);
            }
        }

        /// <summary>
        /// Skipped while no native actor exists, and it passes no filter values of its own.
        /// </summary>
        public void RefreshFiltering()
        {
            if (mPhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_RefreshFiltering(mPhysicsBodyInner);
            }
        }
        #endregion


        /// <summary>
        /// Returns null for null data or when the scene cannot create the actor. The body material
        /// found by PhysicsMaterialID decides static or dynamic and supplies friction and
        /// restitution for one collider material shared by every shape. PhysicsMaterialID is
        /// expected to resolve to a loaded body material. Only MultiShape bodies receive colliders.
        /// Each created collider is linked back to its record through ColliderData, and a record
        /// whose shape fails is skipped.
        /// </summary>
        public static PhysicsRigidBody CreateRigidBodyWithData(PhysicsScene scene, PhysicsBodyData phyBodyData)
        {
            if (phyBodyData == null)
                return null;
            PhysicsRigidBody physicsBody = null;
            Guid matID = phyBodyData.PhysicsMaterialID;
            PhysicsBodyMaterial bodyMat = PhysicsManager.Instance.PhysicsBodyMaterialMgr.GetBodyMaterial(matID);
            PhysicsColliderMaterial colliderMaterial = PhysicsMaterialManager.Instance.LoadMaterial(
                bodyMat.StaticFriction, bodyMat.DynamicFriction, bodyMat.Restitution);

            // This test and the later dynamic test check opposite values of IsDynamic, so only one
            // of them creates the actor.
            if (!bodyMat.IsDynamic)
            {
                // Create static rigidbody.
                physicsBody = scene.CreateRigidBody(phyBodyData.Location, phyBodyData.Rotate, true);
                if (physicsBody == null)
                    return null;
                switch (phyBodyData.PhysicsBodyType)
                {
                    case PhysicBodyType.MultiShape:
                        {
                            // Records whose geometry type has no case fall through the inner
                            // switch and add nothing.
                            foreach (PhysicsColliderData colliderData in phyBodyData.PhysicsColliderList)
                            {
                                PhysicsColliderType resType = colliderData.GeometryType;
                                switch (resType)
                                {
                                    case PhysicsColliderType.Box:
                                        {
                                            // The cast relies on GeometryType matching the
                                            // record's runtime type. The box size comes from the
                                            // record's Scale X, Y and Z.
                                            PhysicsBoxColliderData boxCollider = colliderData as PhysicsBoxColliderData;
                                            PhysicsCollider col = physicsBody.CreateBoxCollider(boxCollider.Scale.X, boxCollider.Scale.Y,
                                                boxCollider.Scale.Z, boxCollider.RelaLocation, boxCollider.QuaRelaRotate, colliderMaterial);
                                            if (col != null)
                                            {
                                                col.ColliderData = boxCollider;
                                            }
                                        }
                                        break;
                                    case PhysicsColliderType.Sphere:
                                        {
                                            PhysicsSphereColliderData sphereCollider = colliderData as PhysicsSphereColliderData;
                                            PhysicsCollider col = physicsBody.CreateSphereCollider(sphereCollider.Radius, sphereCollider.RelaLocation, 
                                                sphereCollider.QuaRelaRotate, colliderMaterial);
                                            if (col != null)
                                            {
                                                col.ColliderData = sphereCollider;
                                            }
                                        }
                                        break;
                                    case PhysicsColliderType.Capsule:
                                        {
                                            PhysicsCapsuleColliderData capsuleCollider = colliderData as PhysicsCapsuleColliderData;
                                            PhysicsCollider col = physicsBody.CreateCapsuleCollider(capsuleCollider.Radius, capsuleCollider.Direction,
                                                capsuleCollider.HalfHeight, capsuleCollider.RelaLocation, capsuleCollider.QuaRelaRotate, colliderMaterial);
                                            if (col != null)
                                            {
                                                col.ColliderData = capsuleCollider;
                                            }
                                        }
                                        break;
                                    case PhysicsColliderType.ConvexMesh:
                                        {
                                            PhysicsConvexColliderData convexCollider = colliderData as PhysicsConvexColliderData;
                                            // A staged native convex handle takes precedence, and
                                            // the file path is used only when no handle is staged.
                                            // With neither, nothing is added.
                                            if (convexCollider.StagedObjectConvex != IntPtr.Zero)
                                            {
                                                PhysicsCollider col = physicsBody.CreateConvexCollider(convexCollider.StagedObjectConvex,
                                                 convexCollider.RelaLocation, convexCollider.QuaRelaRotate, colliderMaterial);
                                                if (col != null)
                                                {
                                                    col.ColliderData = convexCollider;
                                                }
                                            }
                                            else if (convexCollider.FilePath != string.Empty)
                                            {
                                                PhysicsCollider col = physicsBody.CreateConvexColliderFromFile(convexCollider.FilePath,
                                                     convexCollider.RelaLocation, convexCollider.QuaRelaRotate, colliderMaterial);
                                                if (col != null)
                                                {
                                                    col.ColliderData = convexCollider;
                                                }
                                            }
                                        }
                                        break;
                                    case PhysicsColliderType.TriangleMesh:
                                        {
                                            PhysicsTriangleMeshColliderData triangleMeshCollider = colliderData as PhysicsTriangleMeshColliderData;
                                            if (triangleMeshCollider.StagedObject != IntPtr.Zero)
                                            {
                                                PhysicsCollider col = physicsBody.CreateTriangleMeshCollider(triangleMeshCollider.StagedObject,
                                                    triangleMeshCollider.Scale, triangleMeshCollider.ScaleRotation, triangleMeshCollider.RelaLocation, triangleMeshCollider.QuaRelaRotate, colliderMaterial);
                                                if (col != null)
                                                {
                                                    col.ColliderData = triangleMeshCollider;
                                                }
                                            }
                                            else if (triangleMeshCollider.FilePath != string.Empty)
                                            {
                                                PhysicsCollider col = physicsBody.CreateTriangleMeshColliderFromFile(triangleMeshCollider.FilePath,
                                                      triangleMeshCollider.Scale, triangleMeshCollider.ScaleRotation, triangleMeshCollider.RelaLocation, triangleMeshCollider.QuaRelaRotate, colliderMaterial);
                                                if (col != null)
                                                {
                                                    col.ColliderData = triangleMeshCollider;
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                            // Runs after all shapes exist, so an override sees the finished body,
                            // while the base version does nothing.
                            physicsBody.FillRigidBodyMaterial(bodyMat);
                        }
                        break;
                    case PhysicBodyType.ConvexMesh:
                        {

                        }
                        break;
                    default:
                        break;
                }
            }

            if (bodyMat.IsDynamic)
            {
                // Passes false where the static branch passes true, with the same pose taken from
                // the data.
                physicsBody = scene.CreateRigidBody(phyBodyData.Location, phyBodyData.Rotate, false);
                if (physicsBody == null)
                    return null;
                switch (phyBodyData.PhysicsBodyType)
                {
                    case PhysicBodyType.MultiShape:
                        {
                            // Builds the same per-record colliders as the static branch, except
                            // that triangle meshes also depend on the material's Kinematic flag.
                            foreach (PhysicsColliderData colliderData in phyBodyData.PhysicsColliderList)
                            {
                                PhysicsColliderType resType = colliderData.GeometryType;
                                switch (resType)
                                {
                                    case PhysicsColliderType.Box:
                                        {
                                            PhysicsBoxColliderData boxCollider = colliderData as PhysicsBoxColliderData;
                                            PhysicsCollider col = physicsBody.CreateBoxCollider(boxCollider.Scale.X, boxCollider.Scale.Y,
                                                boxCollider.Scale.Z, boxCollider.RelaLocation, boxCollider.QuaRelaRotate, colliderMaterial);
                                            if (col != null)
                                            {
                                                col.ColliderData = boxCollider;
                                            }
                                        }
                                        break;
                                    case PhysicsColliderType.Sphere:
                                        {
                                            PhysicsSphereColliderData sphereCollider = colliderData as PhysicsSphereColliderData;
                                            PhysicsCollider col = physicsBody.CreateSphereCollider(sphereCollider.Radius, sphereCollider.RelaLocation,
                                                sphereCollider.QuaRelaRotate, colliderMaterial);
                                            if (col != null)
                                            {
                                                col.ColliderData = sphereCollider;
                                            }
                                        }
                                        break;
                                    case PhysicsColliderType.Capsule:
                                        {
                                            PhysicsCapsuleColliderData capsuleCollider = colliderData as PhysicsCapsuleColliderData;
                                            PhysicsCollider col = physicsBody.CreateCapsuleCollider(capsuleCollider.Radius, capsuleCollider.Direction,
                                                capsuleCollider.HalfHeight, capsuleCollider.RelaLocation, capsuleCollider.QuaRelaRotate, colliderMaterial);
                                            if (col != null)
                                            {
                                                col.ColliderData = capsuleCollider;
                                            }
                                        }
                                        break;
                                    case PhysicsColliderType.ConvexMesh:
                                        {
                                            PhysicsConvexColliderData convexCollider = colliderData as PhysicsConvexColliderData;
                                            if (convexCollider.StagedObjectConvex != IntPtr.Zero)
                                            {
                                                PhysicsCollider col = physicsBody.CreateConvexCollider(convexCollider.StagedObjectConvex,
                                                    convexCollider.RelaLocation, convexCollider.QuaRelaRotate, colliderMaterial);
                                                if (col != null)
                                                {
                                                    col.ColliderData = convexCollider;
                                                }
                                            }
                                            else if (convexCollider.FilePath != string.Empty)
                                            {
                                                PhysicsCollider col = physicsBody.CreateConvexColliderFromFile(convexCollider.FilePath,
                                                      convexCollider.RelaLocation, convexCollider.QuaRelaRotate, colliderMaterial);
                                                if (col != null)
                                                {
                                                    col.ColliderData = convexCollider;
                                                }
                                            }
                                        }
                                        break;
                                    case PhysicsColliderType.TriangleMesh:
                                        {
                                            // Triangle meshes are only added to kinematic bodies.
                                             if (bodyMat.Kinematic)
                                                 {
                                             PhysicsTriangleMeshColliderData triangleMeshCollider = colliderData as PhysicsTriangleMeshColliderData;
                                            if (triangleMeshCollider.StagedObject != IntPtr.Zero)
                                            {
                                                PhysicsCollider col = physicsBody.CreateTriangleMeshCollider(triangleMeshCollider.StagedObject, 
                                                    triangleMeshCollider.Scale, triangleMeshCollider.ScaleRotation, triangleMeshCollider.RelaLocation, triangleMeshCollider.QuaRelaRotate, colliderMaterial);
                                                if (col != null)
                                                {
                                                    col.ColliderData = (triangleMeshCollider);
                                                }
                                            }
                                            else if (triangleMeshCollider.FilePath != string.Empty)
                                            {
                                                PhysicsCollider col = physicsBody.CreateTriangleMeshColliderFromFile(triangleMeshCollider.FilePath,
                                                      triangleMeshCollider.Scale, triangleMeshCollider.ScaleRotation,
                                                    triangleMeshCollider.RelaLocation, 
                                                    triangleMeshCollider.QuaRelaRotate, 
                                                    colliderMaterial);

                                                if (col != null)
                                                {
                                                    col.ColliderData = triangleMeshCollider;
                                                }
                                            }
                                           }
                                        }
                                        break;
                                    
                                }
                            }
                            physicsBody.FillRigidBodyMaterial(bodyMat);
                        }
                        break;
                    case PhysicBodyType.ConvexMesh:
                        {
                        }
                        break;
                    default:
                        break;
                }
            }

                // Every body built here gets filter group 1 and mask 1, applied after all its
                // shapes are attached.
                physicsBody.SetupFiltering(1, 1);
            // Set ID
            physicsBody.ID = phyBodyData.ID;
            // Comes from the comma-separated BindBone text, so data without a comma gives -1.
            physicsBody.BoneID = phyBodyData.BindBoneID;

            // 设置初始的坐标和旋转
            physicsBody.Location = phyBodyData.Location;
            // Assigned to the properties rather than through SetTransform, so no native pose call
            // is made here. The scene already received this pose when it created the actor.
            physicsBody.RotateQuaternion = phyBodyData.Rotate;


            return physicsBody;
        }
        /// <summary>
        /// Produces a second managed wrapper over the same native actor. Scene, actor, animation
        /// and bone references are shared with the source.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            PhysicsRigidBody srcPhysicsBody = srcData as PhysicsRigidBody;
            // The list is new, but its collider objects are shared with the source, so Cleanup on
            // either body cleans them up for both.
            this.CollidersList = new List<PhysicsCollider>(srcPhysicsBody.CollidersList);
            this.Type = srcPhysicsBody.Type;
            this.PhysicsBodyInner = srcPhysicsBody.PhysicsBodyInner;
            // The copy holds its own reference to the native actor, which its Cleanup releases.
            if (this.PhysicsBodyInner != IntPtr.Zero)
                CSUtility.DllImportAPI.VIUnknown_AddRef(this.PhysicsBodyInner);
            this.ID = srcPhysicsBody.ID;
            this.BoneID = srcPhysicsBody.BoneID;
            this.Location = srcPhysicsBody.Location;
            this.Rotate = srcPhysicsBody.Rotate;
            this.Scale = srcPhysicsBody.Scale;
            this.RotateQuaternion = srcPhysicsBody.RotateQuaternion;
            this.HostScene = srcPhysicsBody.HostScene;
            // Copies into this body's own VisualMesh only when it already has one, and a null
            // VisualMesh stays null.
            VisualMesh?.CopyFrom(srcPhysicsBody.VisualMesh);
            this.HostActor = srcPhysicsBody.HostActor;
            this.DebugVisualActor = srcPhysicsBody.DebugVisualActor;
            this.HostBoneID = srcPhysicsBody.HostBoneID;
            this.PhyAnim = srcPhysicsBody.PhyAnim;
            this.BoneOwner = srcPhysicsBody.BoneOwner;
            return true;
        }
    }
}
