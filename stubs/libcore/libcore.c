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
    int type;
    void* cs;
    void* scene;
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

EXPORT void* CreateNavMeshByCache(void* cache)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void* CreateNavMeshCache(const char* navMeshFile)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void* CreateNavMeshParam(int version, float cellSize, float cellHeight, float agentHeight, float agentRadius, float agentMaxClimb, float agentMaxSlope, float minRegionSize, float mergedRegionSize, unsigned int partitioningAlgorithm, float maxEdgeLength, float maxEdgeError, float vertsPerPoly, float sampleDistance, float maxSampleError, float tileSize, V3 meshBMin, V3 meshBMax)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void DeleteNavMeshCache(void* cache)
{
}

EXPORT void DeleteNavMeshParam(void* param)
{
}

EXPORT void Engine_CrashMe(void)
{
}

EXPORT int Engine_Init(int platform, int openLog)
{
    return 1;
}

EXPORT void* GetNavigationRenderMesh(void* navMesh)
{
    return (void*)0;
}

EXPORT int NavMeshAddDynamicObstacle(void* navMesh, float x, float y, float z, float radius, float height, unsigned int* index)
{
    return 1;
}

EXPORT int NavMeshBuildPath(void* navMesh)
{
    return 1;
}

EXPORT void NavMeshCreateRenderMesh(void* navMesh)
{
}

EXPORT void* NavMeshFindPath(void* navMesh, float startX, float startY, float startZ, float endX, float endY, float endZ)
{
    return (void*)0;
}

EXPORT float NavMeshGetCoordinateX(void* node)
{
    return 0;
}

EXPORT float NavMeshGetCoordinateY(void* node)
{
    return 0;
}

EXPORT float NavMeshGetCoordinateZ(void* node)
{
    return 0;
}

EXPORT void* NavMeshGetNextNode(void* node)
{
    return (void*)0;
}

EXPORT int NavMeshInitialize(void* navMesh, void* param, const char* navMeshFile)
{
    return 1;
}

EXPORT void NavMeshModelSourceCollect(void* navMesh, void* simplifyMesh, M44* matrix)
{
}

EXPORT int NavMeshRemoveDynamicObstacle(void* navMesh, unsigned int index)
{
    return 1;
}

EXPORT void NavMeshSetGraphicsDevice(void* navMesh, void* device)
{
}

EXPORT void NavMeshTerrainModelSourceCollect(void* navMesh, void* terrain)
{
}

EXPORT void NavMeshUpdate(void* navMesh)
{
}

EXPORT void* NewNavMeshObject(void)
{
    return (void*)0;
}

EXPORT int PRIDARELParticleModifier_GetMemorySize(void)
{
    return 0;
}

EXPORT void* R2TManager_GetTexture(void* manager, int type, int textureIndex)
{
    return (void*)0;
}

EXPORT void* R2TManager_New(void)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void R2TManager_Resize(void* inner, void* device, int width, int height, int useIntZ, int useHDR)
{
}

EXPORT void R2TManager_SetViewPort(void* manager, int type, int x, int y, int w, int h, float zn, float zf)
{
}

EXPORT void RegisterRecastCallback(void* navMesh, void* callback)
{
}

EXPORT void ReleaseNavMeshObject(void* navMesh)
{
}

EXPORT int VIUnknown_AddRef(void* obj)
{
    return lc_addref(obj);
}

EXPORT int VIUnknown_Release(void* obj)
{
    return lc_release(obj);
}

EXPORT void* ViewTarget_ANWinFromSurface(void* jniEnv, void* surface)
{
    return (void*)0;
}

EXPORT void* XNDNode_New(void)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void pridarelCamera_CopyCommitCamera(void* cameraPtr)
{
}

EXPORT void pridarelCamera_CopyData(void* dstCamera, void* srcCamera)
{
}

EXPORT void* pridarelCamera_New(void)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void pridarelCamera_SetPosDirUp(void* cameraPtr, V3* from, V3* look, V3* up)
{
}

EXPORT int pridarelDeviceContext_GetClearCount(void* deviceContext)
{
    return 0;
}

EXPORT int pridarelDeviceContext_GetDPCount(void* deviceContext)
{
    return 0;
}

EXPORT int pridarelDeviceContext_GetDebugDSMeshDPcount(void* deviceContext)
{
    return 0;
}

EXPORT int pridarelDeviceContext_GetDebugShadowDPcount(void* deviceContext)
{
    return 0;
}

EXPORT int pridarelDeviceContext_GetDrawTriangleCount(void* deviceContext)
{
    return 0;
}

EXPORT void pridarelDeviceContext_SetDebugDSMeshDPcount(void* deviceContext, int value)
{
}

EXPORT void pridarelDeviceContext_SetDebugShadowDPcount(void* deviceContext, int value)
{
}

EXPORT void pridarelDeviceContext_SetViewPort(void* context, int x, int y, int w, int h, float minz, float maxz)
{
}

EXPORT void* pridarelDevice_GetImmContext(void* device)
{
    return (void*)0;
}

EXPORT void pridarelDevice_GetVRCameraParams(void* device, float* fov, float* aspectW, float* aspectH, V3* pos, V3* dir, V3* up, V3* posLeft, V3* dirLeft, V3* upLeft, V3* posRight, V3* dirRight, V3* upRight)
{
}

EXPORT void* pridarelDevice_New(int deviceType)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void pridarelDevice_SetSceneCapture1(void* device, void* texture)
{
}

EXPORT void pridarelEffectMgr_LoadCacheFile(const char* file)
{
}

EXPORT void* pridarelModelCooking_CookBox(void* device, M44* matLocal, float width, float height, float length, int p5, int p6)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void* pridarelModelCooking_CookCapsule(void* device, M44* matLocal, float radius, float halfHeight, int slices, int stacks, int p6, int p7)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void* pridarelModelCooking_CookCone(void* device, M44* matLocal, float radius, float height, int slices, int p5, int p6)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void* pridarelSkinModifier_GetSubSkeleton(void* modPtr)
{
    return (void*)0;
}

EXPORT void pridarelStagedMaterialInstance_SetFloat4(void* material, const char* name, V4* value)
{
}

EXPORT int pridarelStagedObject_CreateModel(void* mesh, void* device, void* model)
{
    return 1;
}

EXPORT void* pridarelStagedObject_GetMaterial(void* mesh, unsigned int matIndex)
{
    return (void*)0;
}

EXPORT unsigned int pridarelStagedObject_GetMaxMaterialNum(void* meshProxy)
{
    return 0;
}

EXPORT void* pridarelStagedObject_New(void)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void* pridarelStagedObject_QueryModifier(void* mesh, unsigned long long iid)
{
    return (void*)0;
}

EXPORT void pridarelStagedObject_SetHitProxy(void* mesh, int index, unsigned int hitProxy)
{
}

EXPORT void pridarelStagedObject_SetMaterial(void* mesh, int index, void* material, void* materialInstance)
{
}

EXPORT void* pridarelTechnique_New(void)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void* pridarelTexture_Load(const char* fileName)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT float v3dxBezier2D_GetValueY(void* bezier, float time)
{
    return 0;
}

EXPORT void* vAnimTreeNode_New(void)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void vDSRenderEnv_CommitHelperMesh(void* renderEnv, int group, void* mesh, M44* matrix, void* predicate, int bCommitDrawingGroup)
{
}

EXPORT void vDSRenderEnv_CommitHitProxy(void* renderEnv, int group, void* mesh, M44* matrix, void* predicate, int bCommitDrawingGroup)
{
}

EXPORT void* vDSRenderEnv_New(void* device, int width, int height)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void* vLight_New(void)
{
    LcObj* o = lc_new();
    return o;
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

EXPORT void vPhysXActor_BindCSActor(void* body, void* csComponent)
{
    if (body) ((LcObj*)body)->cs = csComponent;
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

EXPORT void vPreComputeVisibilityRenderEnv_CommitMesh(void* env, long long time, void* mesh, M44* matrix)
{
}

EXPORT void vPreComputeVisibilityRenderEnv_GenerateData(void* env, void* context, void* scene, void* visit, void* arg, V3* min, V3* max, float interval, int* idSize)
{
}

EXPORT void vPreComputeVisibilityRenderEnv_GetPreVisibilityData(void* env, void* resultIds)
{
}

EXPORT void* vPreComputeVisibilityRenderEnv_New(void* device)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void vPreComputeVisibilityRenderEnv_SetTextureSize(void* preCheckVisibilityEnv, unsigned int textureWidth, unsigned int textureHeight)
{
}

EXPORT int vQTreeSceneObject_GetRefCount(void* scenePointer)
{
    return scenePointer ? ((LcObj*)scenePointer)->refs : 0;
}

EXPORT unsigned char vQTreeSceneObject_GetSceneGraphType(void* actorPtr)
{
    return actorPtr ? (unsigned char)((LcObj*)actorPtr)->type : 0;
}

EXPORT int vQTreeSceneObject_IsOutofCurrentScene(void* actorPtr)
{
    return 0;
}

EXPORT void vQTreeSceneObject_RemoveFromAllReferNodes(void* actorPtr)
{
}

EXPORT void vQTreeSceneObject_Tick(void* actorPtr)
{
}

EXPORT void vQTreeSceneObject_UpdateHostNodes(void* actorPtr)
{
}

EXPORT void vQTreeScene_AddItemToPreVisVolumeQTree(void* scenePtr, int* perVisGuid, void* actorPtr)
{
}

EXPORT void vQTreeScene_CheckShadowVisible(void* scene, void* visit, void* arg, void* light, M44* shadowMatrix, float shadowCoverSize, void* camera)
{
}

EXPORT void vQTreeScene_CheckVisible(void* scene, void* visit, void* arg, void* camera)
{
}

EXPORT void vQTreeScene_CreatePreVisVolumeQTree(void* scenePtr, int* perVisGuid, unsigned char maxTreeDepth, unsigned int maxItemsCount)
{
}

EXPORT void vQTreeScene_DrawOccluder(void* scene, void* device, void* renderEnv, long long time, void* camera, void* material, int onlyLeaf)
{
}

EXPORT void vQTreeScene_GeneratePreVisVolumeQTree(void* scenePtr, int* perVisGuid)
{
}

EXPORT void vQTreeScene_GenerateQTree(void* scene, int force)
{
}

EXPORT void vQTreeScene_GetSceneInfo(void* scenePtr, int* pInfo)
{
}

EXPORT int vQTreeScene_GetSceneSize(void* scenePtr, float* mapStartX, float* mapStartY, float* mapStartZ, float* mapSizeX, float* mapSizeY, float* mapSizeZ)
{
    return 0;
}

EXPORT void vQTreeScene_Initialize(void* scenePtr, int* pInfo)
{
}

EXPORT int vQTreeScene_LineCheck(void* scene, V3* start, V3* end, int* result, void* exceptActors)
{
    return 0;
}

EXPORT int vQTreeScene_LoadQTree(void* scenePtr, const char* qTreeFile)
{
    return 1;
}

EXPORT int vQTreeScene_LoadScene(void* scene, const char* file, int kind)
{
    return 1;
}

EXPORT void* vQTreeScene_New(void* csScene)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void vQTreeScene_SaveQTree(void* scenePtr, const char* qTreeFile)
{
}

EXPORT void vQTreeScene_SaveScene(void* scene, const char* file, int kind, int actorType, int p4)
{
}

EXPORT void vQTreeScene_SetSceneInfo(void* scenePtr, int* pInfo)
{
}

EXPORT void vQTreeScene_SetShowSpecialObject(void* scene, unsigned short actorType, int show)
{
}

EXPORT void vQTreeScene_TourActorsWithRange(void* scene, void* visit, V3* start, V3* end, unsigned short actorType, unsigned int serialId, void* arg)
{
}

EXPORT void vSceneGraph_SetCreateSceneObjectEvent(void* scenePtr, void* createSceneObjectEvent)
{
}

EXPORT void vSceneGraph_SetLoadProgressReportEvent(void* scenePtr, void* sceneLoadProgressReportEvent)
{
}

EXPORT void vSceneGraph_SetSceneObjectLoadFinishEvent(void* scenePtr, void* sceneObjectLoadFinishEvent)
{
}

EXPORT void* vSceneObjectBase_GetCSActor(void* sceneObj)
{
    return sceneObj ? ((LcObj*)sceneObj)->cs : (void*)0;
}

EXPORT void* vSceneObjectBase_GetScene(void* actorPtr)
{
    return actorPtr ? ((LcObj*)actorPtr)->scene : (void*)0;
}

EXPORT void* vSceneObjectBase_New(unsigned char sceneGraphType, void* csActor)
{
    LcObj* o = lc_new(); o->type = sceneGraphType; o->cs = csActor; return o;
}

EXPORT void vSceneObjectBase_SetAABB(void* actorPtr, V3* aabbMin, V3* aabbMax)
{
}

EXPORT void vSceneObjectBase_SetGameType(void* actorPtr, unsigned short gameType)
{
}

EXPORT void vSceneObjectBase_SetID(void* actorPtr, int* id)
{
}

EXPORT void vSceneObjectBase_SetLocation(void* actorPtr, V3* sortLoc)
{
    if (sortLoc) ((LcObj*)actorPtr)->pos = *sortLoc;
}

EXPORT void vSceneObjectBase_SetScene(void* actorPtr, void* scene)
{
    if (actorPtr) ((LcObj*)actorPtr)->scene = scene;
}

EXPORT void vSceneObjectBase_SetSceneFlag(void* actor, unsigned char flag)
{
}

EXPORT float vTerrain_GetAltitude(void* inner, float x, float z)
{
    return 0;
}

EXPORT void* vTerrain_New(void)
{
    LcObj* o = lc_new();
    return o;
}

EXPORT void vTerrain_TravelTo(void* terrain, float x, float z)
{
}

EXPORT int vVRDevice_Calibrating(void* inner)
{
    return 1;
}

EXPORT int vVRDevice_Connected(void* inner)
{
    return 1;
}

EXPORT void* vVRDevice_Get(void* device, int index)
{
    return (void*)0;
}

EXPORT void vVRDevice_GetAbsTransform(void* inner, M44* rtn)
{
}

EXPORT void vVRDevice_GetAngularVelocity(void* inner, V3* rtn)
{
}

EXPORT void vVRDevice_GetAxis(void* inner, int buttonId, V2* rtn)
{
}

EXPORT unsigned int vVRDevice_GetIndex(void* inner)
{
    return 0;
}

EXPORT unsigned long long vVRDevice_GetPRIDARELRenderModelButtonMask(void* inner, unsigned int index)
{
    return 0;
}

EXPORT void* vVRDevice_GetPRIDARELRenderModelComponentName(void* device, unsigned int index)
{
    return (void*)0;
}

EXPORT void* vVRDevice_GetPRIDARELRenderModelComponentRenderModelName(void* device, unsigned int index)
{
    return (void*)0;
}

EXPORT void* vVRDevice_GetPRIDARELRenderModelSource(void* inner, unsigned int index)
{
    return (void*)0;
}

EXPORT unsigned int vVRDevice_GetPRIDARELRenderModelSourceCount(void* inner)
{
    return 0;
}

EXPORT void* vVRDevice_GetPRIDARELRenderModelTexture(void* inner, unsigned int index)
{
    return (void*)0;
}

EXPORT int vVRDevice_GetPress(void* inner, int buttonId)
{
    return 0;
}

EXPORT int vVRDevice_GetPressDown(void* inner, int buttonId)
{
    return 0;
}

EXPORT int vVRDevice_GetPressUp(void* inner, int buttonId)
{
    return 0;
}

EXPORT void* vVRDevice_GetRenderModelName(void* device)
{
    return (void*)0;
}

EXPORT int vVRDevice_GetTouch(void* inner, int buttonId)
{
    return 0;
}

EXPORT int vVRDevice_GetTouchDown(void* inner, int buttonId)
{
    return 0;
}

EXPORT int vVRDevice_GetTouchUp(void* inner, int buttonId)
{
    return 0;
}

EXPORT void vVRDevice_GetVelocity(void* inner, V3* rtn)
{
}

EXPORT int vVRDevice_HasTracking(void* inner)
{
    return 0;
}

EXPORT int vVRDevice_OutOfRange(void* inner)
{
    return 1;
}

EXPORT void vVRDevice_TriggerHapticPulse(void* inner, unsigned int duration, int buttonId)
{
}

EXPORT int vVRDevice_Uninitialized(void* inner)
{
    return 1;
}

EXPORT void vfxFile_Android_InitializeSystem(void* jniEnv, void* activity, void* assetManager)
{
}
