/*
 * Stand-in for the native engine libcore.so (renderer, PhysX, Recast navigation, VR device,
 * effect cache). Every function that a [DllImport("libcore.so")] in the C# tree names is here,
 * with C types matching the C# marshalling (bool as int, bool* as one byte, vectors by value or by
 * pointer). Plain: objects are distinct non-zero handles with reference counts; physics bodies keep
 * the pose and the velocity set on them; calls the C# checks for success return 1; queries find
 * nothing (a ray hits nothing); nothing is drawn.
 * Written by gen_libcore.py from gen_exports.py's list; build:
 *   gcc -shared -fPIC -O2 -o libcore.so libcore.c
 */
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

typedef struct { float x, y; } V2;
typedef struct { float x, y, z; } V3;
typedef struct { float x, y, z, w; } V4;
typedef struct { float m[16]; } M44;

typedef struct
{
    int refs;
    V3 pos;
    V4 rot;
    V3 vel;
} LcObj;

static LcObj* lc_new(void)
{
    LcObj* o = (LcObj*)calloc(1, sizeof(LcObj));
    o->refs = 1;
    o->rot.w = 1;
    return o;
}

static int __attribute__((unused)) lc_addref(void* h)
{
    if (!h)
        return 0;
    return ++((LcObj*)h)->refs;
}

/* objects are never freed: a handle stays distinct for the life of the process */
static int lc_release(void* h)
{
    if (!h || ((LcObj*)h)->refs <= 0)
        return 0;
    return --((LcObj*)h)->refs;
}

EXPORT void* ContactReportCallback_InitializeEvent(void* contactEvent)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void Engine_CrashMe(void)
{
}

EXPORT int Engine_Init(int platform, int openLog)
{
    return 1;
}

EXPORT void* ViewTarget_ANWinFromSurface(void* jniEnv, void* surface)
{
    return (void*)0;
}

EXPORT void* pridarelDevice_GetImmContext(void* device)
{
    return (void*)0;
}

EXPORT void* pridarelDevice_New(int deviceType)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void pridarelEffectMgr_LoadCacheFile(const char* file)
{
}

EXPORT void vPhysXActor_AddForce(void* phyObject, V3* force, int mode, int autowake)
{
}

EXPORT void vPhysXActor_AddForceAtLocalPos(void* phyObject, V3* force, V3* pos, int mode, int wakeup)
{
}

EXPORT void vPhysXActor_AddForceAtPos(void* phyObject, V3* force, V3* pos, int mode, int wakeup)
{
}

EXPORT void vPhysXActor_AddLocalForceAtLocalPos(void* phyObject, V3* force, V3* pos, int mode, int wakeup)
{
}

EXPORT void vPhysXActor_AddLocalForceAtPos(void* phyObject, V3* force, V3* pos, int mode, int wakeup)
{
}

EXPORT void vPhysXActor_AddTorque(void* phyObject, V3* torque, int mode, int autowake)
{
}

EXPORT void vPhysXActor_ClearForce(void* phyObject, int mode)
{
}

EXPORT void vPhysXActor_ClearTorque(void* phyObject, int mode)
{
}

EXPORT void* vPhysXActor_CreateShape_Box(void* physicsActor, void* physics, float width, float height, float length, V3* localPos, V4* localQRotate, void* material)
{
    LcObj* o = lc_new();
    if (localPos) o->pos = *localPos;
    if (localQRotate) o->rot = *localQRotate;
    return o;
}

EXPORT void* vPhysXActor_CreateShape_Capsule(void* physicsActor, void* physics, float radius, float halfHeight, V3* localPos, V4* localQRotate, void* material)
{
    LcObj* o = lc_new();
    if (localPos) o->pos = *localPos;
    if (localQRotate) o->rot = *localQRotate;
    return o;
}

EXPORT void* vPhysXActor_CreateShape_Convex(void* physicsActor, void* physics, void* scrMesh, V3* localPos, V4* localQRotate, void* material)
{
    LcObj* o = lc_new();
    if (localPos) o->pos = *localPos;
    if (localQRotate) o->rot = *localQRotate;
    return o;
}

EXPORT void* vPhysXActor_CreateShape_ConvexFromFile(void* physicsActor, void* physics, void* xndNode, V3* localPos, V4* localQRotate, void* material)
{
    LcObj* o = lc_new();
    if (localPos) o->pos = *localPos;
    if (localQRotate) o->rot = *localQRotate;
    return o;
}

EXPORT void* vPhysXActor_CreateShape_HeightField(void* physicsActor, void* physics, V3* localPos, V4* localQRotate, void* material)
{
    LcObj* o = lc_new();
    if (localPos) o->pos = *localPos;
    if (localQRotate) o->rot = *localQRotate;
    return o;
}

EXPORT void* vPhysXActor_CreateShape_Plane(void* physicsActor, void* physics, V3* localPos, V4* localQRotate, void* material)
{
    LcObj* o = lc_new();
    if (localPos) o->pos = *localPos;
    if (localQRotate) o->rot = *localQRotate;
    return o;
}

EXPORT void* vPhysXActor_CreateShape_Sphere(void* physicsActor, void* physics, float radius, V3* localPos, V4* localQRotate, void* material)
{
    LcObj* o = lc_new();
    if (localPos) o->pos = *localPos;
    if (localQRotate) o->rot = *localQRotate;
    return o;
}

EXPORT void* vPhysXActor_CreateShape_TriangleMesh(void* physicsActor, void* physics, void* scrMesh, V3* scale, V4* scaleRot, V3* localPos, V4* localQRotate, void* material)
{
    LcObj* o = lc_new();
    if (scale) o->pos = *scale;
    if (scaleRot) o->rot = *scaleRot;
    return o;
}

EXPORT void* vPhysXActor_CreateShape_TriangleMeshFromFile(void* physicsActor, void* physics, void* xndNode, V3* scale, V4* scaleRot, V3* localPos, V4* localQRotate, void* material)
{
    LcObj* o = lc_new();
    if (scale) o->pos = *scale;
    if (scaleRot) o->rot = *scaleRot;
    return o;
}

EXPORT void vPhysXActor_GetQuaternion(void* phyObject, V4* rotate)
{
    if (rotate) *rotate = ((LcObj*)phyObject)->rot;
}

EXPORT void vPhysXActor_GetTransform(void* phyObject, V3* transform)
{
    if (transform) *transform = ((LcObj*)phyObject)->pos;
}

EXPORT void vPhysXActor_IsKinematic(void* phyObject, int* kinematic)
{
}

EXPORT void* vPhysXActor_RefreshFiltering(void* rigidActor)
{
    return (void*)0;
}

EXPORT void* vPhysXActor_RemoveShape(void* physicsActor, void* shape)
{
    return (void*)0;
}

EXPORT void vPhysXActor_SetActorFlag(void* phyObject, int actorEnum, int value)
{
}

EXPORT void vPhysXActor_SetAngularDamping(void* phyObject, float damping)
{
}

EXPORT void vPhysXActor_SetAngularVelocity(void* phyObject, V3* angVel, int autowake)
{
}

EXPORT void vPhysXActor_SetCMassLocalPose(void* phyObject, V3* location, V4* rotate)
{
}

EXPORT void* vPhysXActor_SetCSharpActor(void* rigidActor, void* cSharpActor)
{
    return rigidActor;
}

EXPORT void vPhysXActor_SetDensity(void* phyObject, float density)
{
}

EXPORT void* vPhysXActor_SetGlobalPosition(void* rigidActor, V3* location, V4* rotate)
{
    if (location) ((LcObj*)rigidActor)->pos = *location;
    if (rotate) ((LcObj*)rigidActor)->rot = *rotate;
    return (void*)0;
}

EXPORT void* vPhysXActor_SetHostScene(void* rigidActor, void* hostScene)
{
    return rigidActor;
}

EXPORT void vPhysXActor_SetLinearDamping(void* phyObject, float damping)
{
}

EXPORT void vPhysXActor_SetLinearVelocity(void* phyObject, V3* linVel, int autowake)
{
    if (linVel) ((LcObj*)phyObject)->vel = *linVel;
}

EXPORT void vPhysXActor_SetMass(void* phyObject, float mass)
{
}

EXPORT void vPhysXActor_SetMassSpaceInertiaTensor(void* phyObject, V3* inertiaTensor)
{
}

EXPORT void vPhysXActor_SetRigidBodyFlag(void* phyObject, int rigidBodyEnum, int value)
{
}

EXPORT void* vPhysXActor_SetupFiltering(void* rigidActor, unsigned int filterGroup, unsigned int filterMask)
{
    return rigidActor;
}

EXPORT void* vPhysXJoint_New(void)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void* vPhysXMaterial_New(void* physics, float staticFriction, float dynamicFriction, float restitution)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void* vPhysXRagdoll_ComputeRagDoll(void* stagedObject, int boneIndex, float threshold, float boneLenght, float scale, V3* colliderSize, V3* colliderAnchor, V4* rotate)
{
    return (void*)0;
}

EXPORT void* vPhysXRagdoll_CreatePhysicsAnimTreeNode(void* ragdoll, void* treeNodeActorn)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void* vPhysXRagdoll_GetPhyBoneAnimByBoneIndex(void* ragdoll, int boneIndex)
{
    return (void*)0;
}

EXPORT void* vPhysXRagdoll_GetPhyBoneAnimByIndexInFullSkeleton(void* ragdoll, int boneIndexInFullSkeleton)
{
    return (void*)0;
}

EXPORT void* vPhysXRagdoll_InitSkeletonPosition(void* ragdoll, void* treeNodeAction)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void* vPhysXRagdoll_New(void)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void vPhysXRagdoll_SetHaveRigidBodyFlag(void* phyBoneAnim, int flag)
{
}

EXPORT void vPhysXRagdoll_SetPhyscisBoneAnimPos(void* phyBoneAnim, V3* pos)
{
}

EXPORT void vPhysXRagdoll_SetPhyscisBoneAnimQuat(void* phyBoneAnim, V4* quat)
{
}

EXPORT void vPhysXRagdoll_SetPhyscisBoneAnimScale(void* phyBoneAnim, V3* sacle)
{
}

EXPORT void vPhysXRagdoll_SetPhyscisBoneAnimTransform(void* phyBoneAnim, V3* pos, V4* quat, V3* scale)
{
}

EXPORT void* vPhysXRaycastHit_GetActor(void* vPhysXRaycastHit)
{
    return (void*)0;
}

EXPORT float vPhysXRaycastHit_GetDistance(void* vPhysXRaycastHit)
{
    return 0;
}

EXPORT void vPhysXRaycastHit_GetPosition(V3* outPosition, void* vPhysXRaycastHit)
{
}

EXPORT float vPhysXRaycastHit_GetU(void* vPhysXRaycastHit)
{
    return 0;
}

EXPORT float vPhysXRaycastHit_GetV(void* vPhysXRaycastHit)
{
    return 0;
}

EXPORT void* vPhysXRaycastHit_New(void)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void* vPhysXRaycastHit_Release(void* hit)
{
    return (void*)(long)lc_release(hit);
}

EXPORT void vPhysXScene_Add(void* phyScene, void* phyXActor)
{
}

EXPORT void* vPhysXScene_CreateActor(void* phyScene, void* phyXDevice, V3* pos, V4* rotate, unsigned char* isStatic)
{
    LcObj* o = lc_new();
    if (pos) o->pos = *pos;
    if (rotate) o->rot = *rotate;
    return o;
}

EXPORT void* vPhysXScene_New(void* physics)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT int vPhysXScene_Raycast(void* phyScene, V3 origin, V3 unitDir, float maxDistance, void* raycastHit)
{
    return 0;
}

EXPORT void vPhysXScene_RemoveActor(void* phyScene, void* phyXActor)
{
}

EXPORT void vPhysXScene_Tick(void* phyScene, float elapsedMillisecond)
{
}

EXPORT int vPhysXShape_CreateBox(void* physics, void* phyShape, float width, float height, float length, void* physXMaterial)
{
    return 1;
}

EXPORT int vPhysXShape_CreateCapsule(void* physics, void* phyShape, float radius, float halfHeight, void* physXMaterial)
{
    return 1;
}

EXPORT int vPhysXShape_CreateConvex(void* physics, void* phyShape, void* stagedObject, void* physXMaterial)
{
    return 1;
}

EXPORT int vPhysXShape_CreatePlane(void* physics, void* phyShape, void* physXMaterial)
{
    return 1;
}

EXPORT int vPhysXShape_CreateSphere(void* physics, void* phyShape, float radius, void* physXMaterial)
{
    return 1;
}

EXPORT int vPhysXShape_CreateTriangleMesh(void* physics, void* phyShape, void* stagedObject, void* physXMaterial, V3* scale, V4* scaleRot, int isRealTime)
{
    return 1;
}

EXPORT int vPhysXShape_LoadConvexFromXND(void* phyShape, void* node, void* physicsMaterial, void* physics)
{
    return 1;
}

EXPORT int vPhysXShape_LoadTriangleMeshFromXND(void* phyShape, void* node, void* physicsMaterial, V3* scale, V4* scaleRot, void* physics)
{
    return 1;
}

EXPORT void* vPhysXShape_New(void)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void vPhysXShape_SaveConvexToXnd(void* phyShape, void* XndNode)
{
}

EXPORT void vPhysXShape_SaveTriangleMeshToXnd(void* phyShape, void* XndNode)
{
}

EXPORT void vPhysXShape_SetMaterial(void* phyShape, void* physXMaterial)
{
}

EXPORT void vPhysXShape_SetShapeInContactTestsEnable(void* phyShape, int enable)
{
}

EXPORT void vPhysXShape_SetShapeInSceneQueryTestsEnable(void* phyShape, int enable)
{
}

EXPORT void* vPhysX_CreateCloth(void* physics, void* pridarelStagedObjectMesh, V3* pos, V4* rotate, void* material)
{
    LcObj* o = lc_new();
    if (pos) o->pos = *pos;
    if (rotate) o->rot = *rotate;
    return o;
}

EXPORT void* vPhysX_CreateDistanceJoint(void* joint, void* physics, void* physXActor0, V3* localPos0, V4* localRotate0, void* physXActor1, V3* localPos1, V4* localRotate1)
{
    LcObj* o = lc_new();
    if (localPos0) o->pos = *localPos0;
    if (localRotate0) o->rot = *localRotate0;
    return o;
}

EXPORT void* vPhysX_CreateFixedJoint(void* joint, void* physics, void* physXActor0, V3* localPos0, V4* localRotate0, void* physXActor1, V3* localPos1, V4* localRotate1)
{
    LcObj* o = lc_new();
    if (localPos0) o->pos = *localPos0;
    if (localRotate0) o->rot = *localRotate0;
    return o;
}

EXPORT void* vPhysX_CreatePrismaticJoint(void* joint, void* physics, void* physXActor0, V3* localPos0, V4* localRotate0, void* physXActor1, V3* localPos1, V4* localRotate1)
{
    LcObj* o = lc_new();
    if (localPos0) o->pos = *localPos0;
    if (localRotate0) o->rot = *localRotate0;
    return o;
}

EXPORT void vPhysX_CreateRagdollShape(void* stagedObject)
{
}

EXPORT void* vPhysX_CreateRevoluteJoint(void* joint, void* physics, void* physXActor0, V3* localPos0, V4* localRotate0, void* physXActor1, V3* localPos1, V4* localRotate1)
{
    LcObj* o = lc_new();
    if (localPos0) o->pos = *localPos0;
    if (localRotate0) o->rot = *localRotate0;
    return o;
}

EXPORT void* vPhysX_CreateRigidBodyDynamic(void* physics, V3* location, V4* rotate)
{
    LcObj* o = lc_new();
    if (location) o->pos = *location;
    if (rotate) o->rot = *rotate;
    return o;
}

EXPORT void* vPhysX_CreateRigidBodyStatic(void* physics, V3* location, V4* rotate)
{
    LcObj* o = lc_new();
    if (location) o->pos = *location;
    if (rotate) o->rot = *rotate;
    return o;
}

EXPORT void* vPhysX_CreateSphericalJoint(void* joint, void* physics, void* physXActor0, V3* localPos0, V4* localRotate0, void* physXActor1, V3* localPos1, V4* localRotate1)
{
    LcObj* o = lc_new();
    if (localPos0) o->pos = *localPos0;
    if (localRotate0) o->rot = *localRotate0;
    return o;
}

EXPORT void vPhysX_SetBreakeForce(void* PXJoint, float force, float torque)
{
}

EXPORT void vPhysX_SetDistanceJointDamping(void* PxDistanceJoint, float damping)
{
}

EXPORT void vPhysX_SetDriveForceLimit(void* PxRevoluteJoint, float limit)
{
}

EXPORT void vPhysX_SetDriveVelocity(void* PxRevoluteJoint, float velocity)
{
}

EXPORT void vPhysX_SetGearRatio(void* PxRevoluteJoint, float ratio)
{
}

EXPORT void vPhysX_SetJointGolableFrame(void* PXJoint, V3* anchor, V3* pos)
{
}

EXPORT void vPhysX_SetMaxDistanceLimit(void* PxDistanceJoint, float distance)
{
}

EXPORT void vPhysX_SetMinDistanceLimit(void* PxDistanceJoint, float distance)
{
}

EXPORT void vPhysX_SetPrismaticLimit(void* PxPrismaticJoint, float lowerLimit, float upperLimit, float stiffness, float damping, float contactDist)
{
}

EXPORT void vPhysX_SetRevoluteLimit(void* PxRevoluteJoint, float lowerLimit, float upperLimit, float stiffness, float damping, float contactDist)
{
}

EXPORT void vPhysX_SetSphericalLimitCone(void* PxSphericalJoint, float yLimit, float zLimit, float stiffness, float damping, float contactDist)
{
}

EXPORT void* vPhysics_CreateScene(void* physics)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void vPhysics_Delete(void* physics)
{
    lc_release(physics);
}

EXPORT int vPhysics_InitPhysX(void* physics)
{
    return 1;
}

EXPORT void* vPhysics_New(void)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void vfxFile_Android_InitializeSystem(void* jniEnv, void* activity, void* assetManager)
{
}
