/*
 * Declares the managed entry points into the native library named by ModuleNC for a physics layer:
 * the physics object and scenes, rigid actors and their shapes, raycasts, joints, cloth, ragdolls,
 * materials and a contact callback. Each function is a static extern using the Cdecl convention,
 * so calls go straight to native code with no managed logic in between. Native objects travel as
 * opaque IntPtr handles, and a handle returned by a New or Create call is passed back into later
 * calls, such as the physics handle that scene, material, shape and joint creation take. Vector3
 * and Quaternion values mostly go by pointer, so callers need an unsafe context and pinned or
 * stack-held structs.
 */
using System;
using System.Runtime.InteropServices;
using SlimDX;

namespace PhysX
{
    /// <summary>
    /// Has no instance members, so it serves only as a container and every call goes through the
    /// type name.
    /// </summary>
    public class DllImportAPI
    {
        /// <summary>
        /// Every DllImport here uses this library name. The runtime resolves it when a function is
        /// first called, so a missing library shows up as a DllNotFoundException at that first call
        /// rather than at startup.
        /// </summary>
        private const string ModuleNC = "libcore.so";

        #region _pridarelPhysX

        #region PhysX

        /// <summary>
        /// Returns the native physics handle. By parameter name, scene, material, actor, shape,
        /// joint and cloth creation all take this handle as their physics argument.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysics_New();

        /// <summary>
        /// The caller's IntPtr is not cleared by this call and still holds the old address
        /// afterward.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysics_Delete(IntPtr physics);

        /// <summary>
        /// The int result passes through with no managed translation, so callers decide which
        /// values mean success.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vPhysics_InitPhysX(IntPtr physics);

        /// <summary>
        /// Returns a scene handle, the same kind that vPhysXScene_New returns and that Tick, Add,
        /// CreateActor, RemoveActor and Raycast take as phyScene.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysics_CreateScene(IntPtr physics);
        #endregion

        #region PhysXScene

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXScene_New(IntPtr physics);

        /// <summary>
        /// By its parameter name the step is in milliseconds, so a loop running at 60 frames per
        /// second passes about 16.67 rather than 0.0167.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXScene_Tick(IntPtr phyScene, float elapsedMillisecond);

        /// <summary>
        /// Adds an actor handle the caller already holds, whereas CreateActor builds a new one from
        /// a device handle.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXScene_Add(IntPtr phyScene, IntPtr phyXActor);

        /// <summary>
        /// pos, rotate and isStatic are raw pointers and bypass marshaling, so native code reads
        /// the caller's memory directly. isStatic points at a one-byte C# bool, not at the
        /// four-byte value that a by-value bool is marshaled to. Take the addresses from locals or
        /// inside fixed blocks.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysXScene_CreateActor(IntPtr phyScene, IntPtr phyXDevice, Vector3* pos, Quaternion* rotate, bool* isStatic);

        /// <summary>
        /// Takes the same scene and actor handle pair as Add.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXScene_RemoveActor(IntPtr phyScene, IntPtr phyXActor);

        /// <summary>
        /// origin and unitDir are passed by value and copied, unlike the pointer parameters
        /// elsewhere. raycastHit is a record from vPhysXRaycastHit_New that the getters below read
        /// afterward. The bool result is marshaled as four bytes. Going by its name, unitDir
        /// expects length one, so pass (0, 0, 1) rather than (0, 0, 5).
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool vPhysXScene_Raycast(IntPtr phyScene, Vector3 origin, Vector3 unitDir, float maxDistance, IntPtr raycastHit);
        #endregion

        #region PhysXRaycastHit
        /// <summary>
        /// Allocates the hit record that Raycast takes. vPhysXRaycastHit_Release takes the same
        /// handle back.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXRaycastHit_New();

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXRaycastHit_Release(IntPtr hit);

        /// <summary>
        /// Takes only the record handle, so whatever it reports comes from the record a Raycast
        /// call was given.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXRaycastHit_GetActor(IntPtr vPhysXRaycastHit);

        /// <summary>
        /// Unlike the other getters, the output pointer comes first. The native side writes the
        /// Vector3 that outPosition targets, and the record handle is the second argument.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXRaycastHit_GetPosition(Vector3* outPosition, IntPtr vPhysXRaycastHit);

        /// <summary>
        /// Distance, U and V are returned as plain floats, so no pointer is needed for them.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern float vPhysXRaycastHit_GetDistance(IntPtr vPhysXRaycastHit);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern float vPhysXRaycastHit_GetU(IntPtr vPhysXRaycastHit);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern float vPhysXRaycastHit_GetV(IntPtr vPhysXRaycastHit);
        #endregion

        #region PhysXActor

        /// <summary>
        /// A managed object can cross as an IntPtr only through a handle such as a GCHandle. That
        /// handle must stay allocated for as long as native code may hold the pointer.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXActor_SetCSharpActor(IntPtr rigidActor, IntPtr cSharpActor);

        /// <summary>
        /// filterGroup and filterMask are 32-bit unsigned values, so each can hold up to 32
        /// separate bit flags.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXActor_SetupFiltering(IntPtr rigidActor, uint filterGroup, uint filterMask);

        /// <summary>
        /// Takes only the actor handle, so any filter data it uses must come from earlier calls
        /// such as SetupFiltering.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXActor_RefreshFiltering(IntPtr rigidActor);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXActor_SetHostScene(IntPtr rigidActor, IntPtr hostScene);

        /// <summary>
        /// Position and rotation are set together in one call. Both structs must stay pinned until
        /// the call returns.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysXActor_SetGlobalPosition(IntPtr rigidActor, Vector3* location, Quaternion* rotate);

        /// <summary>
        /// Static and dynamic creation have identical signatures, so the function name alone
        /// decides the kind of body. Both return an actor handle for the vPhysXActor calls.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysX_CreateRigidBodyStatic(IntPtr physics, Vector3* location, Quaternion* rotate);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysX_CreateRigidBodyDynamic(IntPtr physics, Vector3* location, Quaternion* rotate);

        /// <summary>
        /// Each CreateShape_ call attaches a shape to physicsActor at a pose relative to the actor,
        /// given by localPos and localQRotate, with a material handle such as one from
        /// vPhysXMaterial_New.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysXActor_CreateShape_Plane(IntPtr physicsActor, IntPtr physics, Vector3* localPos, Quaternion* localQRotate, IntPtr material);

        /// <summary>
        /// Sizes go in the order width, height, length, so swapping two of them changes the box's
        /// proportions along its local axes.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysXActor_CreateShape_Box(IntPtr physicsActor, IntPtr physics, float width, float height, float length, Vector3* localPos, Quaternion* localQRotate, IntPtr material);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysXActor_CreateShape_Sphere(IntPtr physicsActor, IntPtr physics, float radius, Vector3* localPos, Quaternion* localQRotate, IntPtr material);

        /// <summary>
        /// Going by its name, halfHeight is half of a height, so a height of 3 is passed as 1.5.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysXActor_CreateShape_Capsule(IntPtr physicsActor, IntPtr physics, float radius, float halfHeight, Vector3* localPos, Quaternion* localQRotate, IntPtr material);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysXActor_CreateShape_Convex(IntPtr physicsActor, IntPtr physics, IntPtr scrMesh, Vector3* localPos, Quaternion* localQRotate, IntPtr material);

        /// <summary>
        /// Reads convex data from an Xnd node handle, the same node kind that
        /// vPhysXShape_SaveConvexToXnd takes.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysXActor_CreateShape_ConvexFromFile(IntPtr physicsActor, IntPtr physics, IntPtr xndNode, Vector3* localPos, Quaternion* localQRotate, IntPtr material);

        /// <summary>
        /// scale, scaleRot, localPos and localQRotate are two pairs of the same pointer types. The
        /// compiler cannot catch scale and localPos being swapped, so keep the argument order
        /// exact.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysXActor_CreateShape_TriangleMesh(IntPtr physicsActor, IntPtr physics, IntPtr scrMesh, Vector3* scale, Quaternion* scaleRot, Vector3* localPos, Quaternion* localQRotate, IntPtr material);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysXActor_CreateShape_TriangleMeshFromFile(IntPtr physicsActor, IntPtr physics, IntPtr xndNode, Vector3* scale, Quaternion* scaleRot, Vector3* localPos, Quaternion* localQRotate, IntPtr material);

        /// <summary>
        /// Unlike the other shape calls, this signature carries no size or data of its own, only
        /// the pose and the material.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysXActor_CreateShape_HeightField(IntPtr physicsActor, IntPtr physics, Vector3* localPos, Quaternion* localQRotate, IntPtr material);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXActor_RemoveShape(IntPtr physicsActor, IntPtr shape);

        /// <summary>
        /// The answer is written into the int the pointer targets rather than returned, so read it
        /// after the call.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXActor_IsKinematic(IntPtr phyObject, int* kinematic);

        /// <summary>
        /// transform targets a single Vector3, so only a position-sized value comes back. Rotation
        /// needs the separate GetQuaternion call, so a full pose takes two calls.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXActor_GetTransform(IntPtr phyObject, Vector3* transform);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXActor_GetQuaternion(IntPtr phyObject, Quaternion* rotate);

        /// <summary>
        /// autowake is a by-value bool and is therefore marshaled as a four-byte value, unlike the
        /// bool pointer in CreateActor.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXActor_SetLinearVelocity(IntPtr phyObject, Vector3* linVel, bool autowake);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXActor_SetAngularVelocity(IntPtr phyObject, Vector3* angVel, bool autowake);

        /// <summary>
        /// Enums cross as their underlying integers, so the numeric members of Rigid.SimulateEnum
        /// and Rigid.RigidBodyEnum must match the native flag values. value switches the chosen
        /// flag on or off.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXActor_SetActorFlag(IntPtr phyObject, Rigid.SimulateEnum actorEnum, bool value);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXActor_SetRigidBodyFlag(IntPtr phyObject, Rigid.RigidBodyEnum rigidBodyEnum, bool value);

        /// <summary>
        /// Linear and angular damping are set by separate calls, each taking one float.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXActor_SetLinearDamping(IntPtr phyObject, float damping);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXActor_SetAngularDamping(IntPtr phyObject, float damping);

        /// <summary>
        /// Going by its name, the pose of the centre of mass is given in the actor's local frame.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXActor_SetCMassLocalPose(IntPtr phyObject, Vector3* location, Quaternion* rotate);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXActor_SetMass(IntPtr phyObject, float mass);

        /// <summary>
        /// The tensor is a single Vector3, so it carries three values, not a full 3×3 matrix.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXActor_SetMassSpaceInertiaTensor(IntPtr phyObject, Vector3* inertiaTensor);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXActor_SetDensity(IntPtr phyObject, float density);

        /// <summary>
        /// force is read from the caller's vector. mode is sent as its integer value, and autowake
        /// decides, by its name, whether the body is woken.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXActor_AddForce(IntPtr phyObject, Vector3* force, Rigid.ForceMode mode, bool autowake);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXActor_AddTorque(IntPtr phyObject, Vector3* torque, Rigid.ForceMode mode, bool autowake);

        /// <summary>
        /// ClearForce and ClearTorque take only a mode and no vector.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXActor_ClearForce(IntPtr phyObject, Rigid.ForceMode mode);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXActor_ClearTorque(IntPtr phyObject, Rigid.ForceMode mode);

        /// <summary>
        /// The four AddForce variants differ only in the frames the names give. For example,
        /// AddForceAtLocalPos takes a world force applied at a point in the actor's frame.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXActor_AddForceAtPos(IntPtr phyObject, Vector3* force, Vector3* pos, Rigid.ForceMode mode, bool wakeup);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXActor_AddForceAtLocalPos(IntPtr phyObject, Vector3* force, Vector3* pos, Rigid.ForceMode mode, bool wakeup);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXActor_AddLocalForceAtPos(IntPtr phyObject, Vector3* force, Vector3* pos, Rigid.ForceMode mode, bool wakeup);

        /// <summary>
        /// Both vectors are local here: a force of (0, 10, 0) at (1, 0, 0) pushes along the actor's
        /// own y axis at one unit along its own x axis.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXActor_AddLocalForceAtLocalPos(IntPtr phyObject, Vector3* force, Vector3* pos, Rigid.ForceMode mode, bool wakeup);

        #endregion

        #region PhysXJoint

        /// <summary>
        /// The joint handle from here is the first argument to each Create*Joint call below.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXJoint_New();

        /// <summary>
        /// Both anchor and pos are read through pointers and must stay pinned during the call.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysX_SetJointGolableFrame(IntPtr PXJoint, Vector3* anchor, Vector3* pos);

        /// <summary>
        /// Joins physXActor0 and physXActor1, each with a frame given by a local position and
        /// rotation. The five joint kinds share this exact signature, so only the function name
        /// picks the kind.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysX_CreateFixedJoint(IntPtr joint
                                            , IntPtr physics
                                            , IntPtr physXActor0
                                            , Vector3* localPos0
                                            , Quaternion* localRotate0
                                            , IntPtr physXActor1
                                            , Vector3* localPos1
                                            , Quaternion* localRotate1);

        /// <summary>
        /// Going by the parameter names, its result is the handle that vPhysX_SetSphericalLimitCone
        /// takes.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysX_CreateSphericalJoint(IntPtr joint
                                            , IntPtr physics
                                            , IntPtr physXActor0
                                            , Vector3* localPos0
                                            , Quaternion* localRotate0
                                            , IntPtr physXActor1
                                            , Vector3* localPos1
                                            , Quaternion* localRotate1);

        /// <summary>
        /// Going by the parameter names, its result is the handle that SetRevoluteLimit,
        /// SetDriveVelocity, SetDriveForceLimit and SetGearRatio take.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysX_CreateRevoluteJoint(IntPtr joint
                                            , IntPtr physics
                                            , IntPtr physXActor0
                                            , Vector3* localPos0
                                            , Quaternion* localRotate0
                                            , IntPtr physXActor1
                                            , Vector3* localPos1
                                            , Quaternion* localRotate1);

        /// <summary>
        /// Going by the parameter names, its result is the handle that SetPrismaticLimit takes.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysX_CreatePrismaticJoint(IntPtr joint
                                            , IntPtr physics
                                            , IntPtr physXActor0
                                            , Vector3* localPos0
                                            , Quaternion* localRotate0
                                            , IntPtr physXActor1
                                            , Vector3* localPos1
                                            , Quaternion* localRotate1);

        /// <summary>
        /// Going by the parameter names, its result is the handle that the max distance, min
        /// distance and damping setters take.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysX_CreateDistanceJoint(IntPtr joint
                                            , IntPtr physics
                                            , IntPtr physXActor0
                                            , Vector3* localPos0
                                            , Quaternion* localRotate0
                                            , IntPtr physXActor1
                                            , Vector3* localPos1
                                            , Quaternion* localRotate1);

        /// <summary>
        /// The force and torque thresholds are set together in one call.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysX_SetBreakeForce(IntPtr PXJoint, float force, float torque);

        /// <summary>
        /// Takes the same five floats in the same order as SetPrismaticLimit, so one helper can
        /// fill both.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysX_SetRevoluteLimit(IntPtr PxRevoluteJoint,
                                                    float lowerLimit,
                                                    float upperLimit,
                                                    float stiffness,
                                                    float damping,
                                                    float contactDist);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysX_SetDriveVelocity(IntPtr PxRevoluteJoint,
                                                    float velocity
                                                    );

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysX_SetDriveForceLimit(IntPtr PxRevoluteJoint,
                                                    float limit
                                                    );

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysX_SetGearRatio(IntPtr PxRevoluteJoint,
                                                    float ratio
                                                    );

        /// <summary>
        /// The cone is bounded by two separate limits, yLimit and zLimit, one per axis, followed by
        /// the usual stiffness, damping and contactDist.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysX_SetSphericalLimitCone(IntPtr PxSphericalJoint,
                                                    float yLimit,
                                                    float zLimit,
                                                    float stiffness,
                                                    float damping,
                                                    float contactDist);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysX_SetPrismaticLimit(IntPtr PxPrismaticJoint,
                                                        float lowerLimit,
                                                        float upperLimit,
                                                        float stiffness,
                                                        float damping,
                                                        float contactDist);

        /// <summary>
        /// The minimum and maximum distances are set by separate calls, each taking one float.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysX_SetMaxDistanceLimit(IntPtr PxDistanceJoint,
                                                            float distance);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysX_SetMinDistanceLimit(IntPtr PxDistanceJoint,
                                                            float distance);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysX_SetDistanceJointDamping(IntPtr PxDistanceJoint,
                                                            float damping);

        #endregion

        #region PhysXCloth

        /// <summary>
        /// Builds a cloth from a mesh handle with a world pose and a material, and returns its
        /// handle.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern IntPtr vPhysX_CreateCloth(IntPtr physics, IntPtr pridarelStagedObjectMesh, Vector3* pos, Quaternion* rotate, IntPtr material);
        #endregion

        #region Ragdoll

        /// <summary>
        /// Returns nothing, so any result stays on the native side with the staged object.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysX_CreateRagdollShape(IntPtr stagedObject);

        #endregion

        #region PhysXShape

        /// <summary>
        /// A shape handle from here is filled by one of the vPhysXShape_Create calls, whose bool
        /// results report whether filling worked.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXShape_New();

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXShape_SetMaterial(IntPtr phyShape, IntPtr physXMaterial);

        /// <summary>
        /// The bool result is marshaled as a four-byte value by default.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool vPhysXShape_CreatePlane(IntPtr physics, IntPtr phyShape, IntPtr physXMaterial);
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool vPhysXShape_CreateBox(IntPtr physics, IntPtr phyShape, float width, float height, float length, IntPtr physXMaterial);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool vPhysXShape_CreateSphere(IntPtr physics, IntPtr phyShape, float radius, IntPtr physXMaterial);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool vPhysXShape_CreateCapsule(IntPtr physics, IntPtr phyShape, float radius, float halfHeight, IntPtr physXMaterial);

        /// <summary>
        /// Builds a convex shape from a staged object. SaveConvexToXnd and LoadConvexFromXND move
        /// the same shape kind to and from an Xnd node.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool vPhysXShape_CreateConvex(IntPtr physics, IntPtr phyShape, IntPtr stagedObject, IntPtr physXMaterial);

        /// <summary>
        /// scale and scaleRot go through pointers, while isRealTime is a by-value bool marshaled as
        /// four bytes.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe bool vPhysXShape_CreateTriangleMesh(IntPtr physics, IntPtr phyShape, IntPtr stagedObject, IntPtr physXMaterial, Vector3* scale, Quaternion* scaleRot, bool isRealTime);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXShape_SaveConvexToXnd(IntPtr phyShape, IntPtr XndNode);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool vPhysXShape_LoadConvexFromXND(IntPtr phyShape, IntPtr node, IntPtr physicsMaterial, IntPtr physics);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXShape_SaveTriangleMeshToXnd(IntPtr phyShape, IntPtr XndNode);

        /// <summary>
        /// Unlike the convex loader, this also takes scale and scaleRot, so scaling is supplied
        /// when loading.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe bool vPhysXShape_LoadTriangleMeshFromXND(IntPtr phyShape, IntPtr node, IntPtr physicsMaterial, Vector3* scale, Quaternion* scaleRot, IntPtr physics);

        /// <summary>
        /// Contact tests and scene query tests are switched by separate calls, so a shape can take
        /// part in one and not the other.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXShape_SetShapeInContactTestsEnable(IntPtr phyShape, bool enable);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXShape_SetShapeInSceneQueryTestsEnable(IntPtr phyShape, bool enable);

        #endregion

        #region PhysXRagdoll

        /// <summary>
        /// The ragdoll handle from here is taken by ComputeRagDoll's siblings
        /// CreatePhysicsAnimTreeNode, InitSkeletonPosition and the bone getters.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXRagdoll_New();

        /// <summary>
        /// Takes four scalars plus three pointers for collider size, collider anchor and rotation.
        /// All three pointer targets must stay pinned until the call returns.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr vPhysXRagdoll_ComputeRagDoll(IntPtr stagedObject, int boneIndex, float threshold, float boneLenght, float scale, Vector3* colliderSize, Vector3* colliderAnchor, Quaternion* rotate);

        /// <summary>
        /// Pairs a ragdoll handle with a tree node handle and returns a new handle.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXRagdoll_CreatePhysicsAnimTreeNode(IntPtr ragdoll, IntPtr treeNodeActorn);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXRagdoll_InitSkeletonPosition(IntPtr ragdoll, IntPtr treeNodeAction);

        /// <param name="ragdoll">IntPtr in this class</param>
        /// <param name="boneIndex">animskeleton rigidbody index</param>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXRagdoll_GetPhyBoneAnimByBoneIndex(IntPtr ragdoll, int boneIndex);

        /// <param name="ragdoll">IntPtr in this class</param>
        /// <param name="boneIndexInFullSkeleton">full skeleton index</param>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXRagdoll_GetPhyBoneAnimByIndexInFullSkeleton(IntPtr ragdoll, int boneIndexInFullSkeleton);


        /// <summary>
        /// The per-bone setters take a handle returned by the GetPhyBoneAnim calls. This one sets
        /// position, rotation and scale at once, while the next three set one each.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXRagdoll_SetPhyscisBoneAnimTransform(IntPtr phyBoneAnim, Vector3* pos, Quaternion* quat, Vector3* scale);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXRagdoll_SetPhyscisBoneAnimPos(IntPtr phyBoneAnim, Vector3* pos);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXRagdoll_SetPhyscisBoneAnimScale(IntPtr phyBoneAnim, Vector3* sacle);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPhysXRagdoll_SetPhyscisBoneAnimQuat(IntPtr phyBoneAnim, Quaternion* quat);

        /// <summary>
        /// flag is a by-value bool marshaled as four bytes.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXRagdoll_SetHaveRigidBodyFlag(IntPtr phyBoneAnim, bool flag);

        #endregion

        #region PhysXMaterial

        /// <summary>
        /// Creates a material from the physics handle with static friction, dynamic friction and
        /// restitution. The result is the material argument of the shape and cloth calls.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPhysXMaterial_New(IntPtr physics
                                        , float staticFriction
                                        , float dynamicFriction
                                        , float restitution);
        #endregion

        #region PhysicsContactReportCallback

        /// <summary>
        /// The delegate is marshaled to a native function pointer that the runtime does not keep
        /// alive for native code. The caller must hold a reference to it for as long as native code
        /// may call it, or the garbage collector may reclaim it.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr ContactReportCallback_InitializeEvent(Delegate_PhysicsContactReport_CallBack contactEvent);

        #endregion

        #endregion
    }
}
