/*
 * The native engine calls that the CCore classes make, in libcore.so (stubs/libcore stands in).
 */
using System;
using System.Runtime.InteropServices;

namespace CCore
{
    public partial class DllImportAPI
    {
        /// <summary>
        /// Every import below names this one library. The runtime loads it on the first call to any
        /// of them, so a missing or mismatched library fails only on that first call, with
        /// DllNotFoundException or EntryPointNotFoundException, and not when the class loads.
        /// Changing this constant retargets all the imports at once.
        /// </summary>
        private const string ModuleNC = "libcore.so";

        /// <summary>
        /// Each import uses Cdecl, which must match how the native export is compiled, or the stack
        /// is not cleaned up correctly. By default the bool openLog is marshaled as a 4-byte Win32
        /// BOOL, so the native parameter must be 4 bytes wide, not a 1-byte bool.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int Engine_Init(int platform, bool openLog);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Engine_CrashMe();

        /// <summary>
        /// The three handles are passed through as raw pointers. The marshaler does not check them,
        /// so they must be valid and non-zero, as the native side expects.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vfxFile_Android_InitializeSystem(IntPtr jniEnv, IntPtr activity, IntPtr assetManager);

        /// <summary>
        /// The device type crosses as a plain int. The returned IntPtr is native memory that the
        /// garbage collector neither tracks nor frees.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr pridarelDevice_New(int deviceType);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr pridarelDevice_GetImmContext(IntPtr device);

        /// <summary>
        /// jniEnv and surface are opaque pointers. The result is another raw native pointer that no
        /// managed code here owns.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr ViewTarget_ANWinFromSurface(IntPtr jniEnv, IntPtr surface);

        /// <summary>
        /// The managed string is copied into a temporary null-terminated narrow-character buffer
        /// for the call only. The native side must copy it if it keeps the text after returning.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void pridarelEffectMgr_LoadCacheFile(string file);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void pridarelCamera_CopyCommitCamera(IntPtr cameraPtr);

        /// <summary>
        /// Unlike CopyCommitCamera, this call takes two camera pointers, with the destination first
        /// and the source second. Swapping them compiles without complaint.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void pridarelCamera_CopyData(IntPtr dstCamera, IntPtr srcCamera);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr pridarelCamera_New();

        /// <summary>
        /// An unsafe import: callers need an unsafe context and must pass the addresses of locals
        /// or of fixed-pinned fields. The three Vector3 pointers must stay valid for the whole
        /// call.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void pridarelCamera_SetPosDirUp(IntPtr cameraPtr, SlimDX.Vector3* from, SlimDX.Vector3* look, SlimDX.Vector3* up);

        /// <summary>
        /// Besides the device, the caller passes twelve addresses: three floats, then nine Vector3s
        /// in groups of three for the centre, left and right. Each must point at storage the caller
        /// owns for the duration of the call.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void pridarelDevice_GetVRCameraParams(IntPtr device, float* fov, float* aspectW, float* aspectH, SlimDX.Vector3* pos, SlimDX.Vector3* dir, SlimDX.Vector3* up, SlimDX.Vector3* posLeft, SlimDX.Vector3* dirLeft, SlimDX.Vector3* upLeft, SlimDX.Vector3* posRight, SlimDX.Vector3* dirRight, SlimDX.Vector3* upRight);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void pridarelDevice_SetSceneCapture1(IntPtr device, IntPtr texture);

        /// <summary>
        /// These four getters take the device context from GetImmContext (182), not the device.
        /// Each returns a plain int count.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pridarelDeviceContext_GetClearCount(IntPtr deviceContext);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pridarelDeviceContext_GetDebugDSMeshDPcount(IntPtr deviceContext);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pridarelDeviceContext_GetDebugShadowDPcount(IntPtr deviceContext);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pridarelDeviceContext_GetDPCount(IntPtr deviceContext);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pridarelDeviceContext_GetDrawTriangleCount(IntPtr deviceContext);

        /// <summary>
        /// The setter takes the same context pointer as the getter GetDebugDSMeshDPcount (212),
        /// which reads the value back.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void pridarelDeviceContext_SetDebugDSMeshDPcount(IntPtr deviceContext, int value);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void pridarelDeviceContext_SetDebugShadowDPcount(IntPtr deviceContext, int value);

        /// <summary>
        /// The rectangle is in integer pixels (x, y, w, h). minz and maxz are floats passed by
        /// value.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void pridarelDeviceContext_SetViewPort(IntPtr context, int x, int y, int w, int h, float minz, float maxz);

        /// <summary>
        /// The local matrix is passed by address, so it needs a pinned or local SlimDX.Matrix. p5
        /// and p6 go through unchanged as ints.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr pridarelModelCooking_CookBox(IntPtr device, SlimDX.Matrix* matLocal, float width, float height, float length, int p5, int p6);

        /// <summary>
        /// Same shape as CookBox: the device, a matrix pointer, then float sizes, then int counts.
        /// Here slices and stacks come before the two trailing ints.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr pridarelModelCooking_CookCapsule(IntPtr device, SlimDX.Matrix* matLocal, float radius, float halfHeight, int slices, int stacks, int p6, int p7);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr pridarelModelCooking_CookCone(IntPtr device, SlimDX.Matrix* matLocal, float radius, float height, int slices, int p5, int p6);

        /// <summary>
        /// No arguments; it returns an int size from the native side.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int PRIDARELParticleModifier_GetMemorySize();

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr pridarelSkinModifier_GetSubSkeleton(IntPtr modPtr);

        /// <summary>
        /// name is marshaled like any other string parameter here. value must point at a Vector4
        /// that stays valid during the call.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void pridarelStagedMaterialInstance_SetFloat4(IntPtr material, string name, SlimDX.Vector4* value);

        /// <summary>
        /// It takes three native pointers and returns an int status. The marshaler leaves that int
        /// uninterpreted.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int pridarelStagedObject_CreateModel(IntPtr mesh, IntPtr device, IntPtr model);

        /// <summary>
        /// matIndex is a uint here, while SetMaterial (269) and SetHitProxy (266) take a signed int
        /// index. Callers convert between the two.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr pridarelStagedObject_GetMaterial(IntPtr mesh, uint matIndex);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint pridarelStagedObject_GetMaxMaterialNum(IntPtr meshProxy);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr pridarelStagedObject_New();

        /// <summary>
        /// iid is a full 64-bit unsigned value, so it must not be narrowed to int before the call.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr pridarelStagedObject_QueryModifier(IntPtr mesh, ulong iid);

        /// <summary>
        /// hitProxy is a uint, the same type that Visual.SetHitProxyAll receives. That value can be
        /// passed straight through for each index.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void pridarelStagedObject_SetHitProxy(IntPtr mesh, int index, uint hitProxy);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void pridarelStagedObject_SetMaterial(IntPtr mesh, int index, IntPtr material, IntPtr materialInstance);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr pridarelTechnique_New();

        /// <summary>
        /// The path is marshaled as a narrow string. The returned texture pointer is not tracked by
        /// the garbage collector.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr pridarelTexture_Load(string fileName);

        /// <summary>
        /// type and textureIndex are both plain ints. The manager is the pointer from
        /// R2TManager_New (281).
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr R2TManager_GetTexture(IntPtr manager, int type, int textureIndex);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr R2TManager_New();

        /// <summary>
        /// useIntZ and useHDR are two separate bool parameters. Each is marshaled as a 4-byte BOOL
        /// by default, so the native signature must use 4-byte flags in this order.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void R2TManager_Resize(IntPtr inner, IntPtr device, int width, int height, bool useIntZ, bool useHDR);

        /// <summary>
        /// The same rectangle-plus-depth layout as DeviceContext_SetViewPort, with an extra int
        /// type chosen per manager. zn and zf are floats.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void R2TManager_SetViewPort(IntPtr manager, int type, int x, int y, int w, int h, float zn, float zf);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vAnimTreeNode_New();

        /// <summary>
        /// group is an int rather than the RGroup type Visual keeps. predicate and
        /// bCommitDrawingGroup match the last two arguments of Visual.Commit, whose short overload
        /// passes IntPtr.Zero and true.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vDSRenderEnv_CommitHelperMesh(IntPtr renderEnv, int group, IntPtr mesh, SlimDX.Matrix* matrix, IntPtr predicate, bool bCommitDrawingGroup);

        /// <summary>
        /// The same argument list as CommitHelperMesh, so a caller can pass the same values to
        /// either.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vDSRenderEnv_CommitHitProxy(IntPtr renderEnv, int group, IntPtr mesh, SlimDX.Matrix* matrix, IntPtr predicate, bool bCommitDrawingGroup);

        /// <summary>
        /// width and height are signed ints passed with the device pointer.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vDSRenderEnv_New(IntPtr device, int width, int height);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vLight_New();

        /// <summary>
        /// time is a 64-bit long, the same type as Visual.CustomTime. mesh and matrix follow, with
        /// the matrix passed by address.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPreComputeVisibilityRenderEnv_CommitMesh(IntPtr env, long time, IntPtr mesh, SlimDX.Matrix* matrix);

        /// <summary>
        /// The delegate is turned into a native function pointer only for this call. min and max
        /// must point at Vector3s, and idSize at an int, that stay valid while the call runs.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vPreComputeVisibilityRenderEnv_GenerateData(IntPtr env, IntPtr context, IntPtr scene, CCore.Scene.SceneGraph.Delegate_SceneVisibleVisitor_Visit visit, IntPtr arg, SlimDX.Vector3* min, SlimDX.Vector3* max, float interval, int* idSize);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPreComputeVisibilityRenderEnv_GetPreVisibilityData(IntPtr env, IntPtr resultIds);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vPreComputeVisibilityRenderEnv_New(IntPtr device);

        /// <summary>
        /// Both sizes are unsigned, so negative managed ints must not be cast in.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPreComputeVisibilityRenderEnv_SetTextureSize(IntPtr preCheckVisibilityEnv, uint textureWidth, uint textureHeight);

        /// <summary>
        /// perVisGuid is a pointer to a 16-byte System.Guid, so callers take the address of a local
        /// Guid.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vQTreeScene_AddItemToPreVisVolumeQTree(IntPtr scenePtr, System.Guid* perVisGuid, IntPtr actorPtr);

        /// <summary>
        /// As with CheckVisible (326), the visitor delegate must stay referenced by managed code
        /// while native code can call it. shadowMatrix is passed by address.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vQTreeScene_CheckShadowVisible(IntPtr scene, CCore.Scene.SceneGraph.Delegate_SceneVisibleVisitor_Visit visit, IntPtr arg, IntPtr light, SlimDX.Matrix* shadowMatrix, float shadowCoverSize, IntPtr camera);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vQTreeScene_CheckVisible(IntPtr scene, CCore.Scene.SceneGraph.Delegate_SceneVisibleVisitor_Visit visit, IntPtr arg, IntPtr camera);

        /// <summary>
        /// maxTreeDepth is a byte, so it is limited to 0 to 255. maxItemsCount is unsigned.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vQTreeScene_CreatePreVisVolumeQTree(IntPtr scenePtr, System.Guid* perVisGuid, byte maxTreeDepth, uint maxItemsCount);

        /// <summary>
        /// onlyLeaf is an int, not a bool, so no bool marshaling applies. time is a long.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vQTreeScene_DrawOccluder(IntPtr scene, IntPtr device, IntPtr renderEnv, long time, IntPtr camera, IntPtr material, int onlyLeaf);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vQTreeScene_GeneratePreVisVolumeQTree(IntPtr scenePtr, System.Guid* perVisGuid);

        /// <summary>
        /// force is an int, not a bool.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vQTreeScene_GenerateQTree(IntPtr scene, int force);

        /// <summary>
        /// The struct passed by pointer must have the same field layout as the native one.
        /// GetSceneInfo, Initialize and SetSceneInfo (347, 368) all take this same pointer type.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vQTreeScene_GetSceneInfo(IntPtr scenePtr, CCore.Scene.QTreeScene.vQTreeSceneInfo* pInfo);

        /// <summary>
        /// The caller supplies six float addresses, a start and a size on each axis. The int result
        /// comes back separately.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe int vQTreeScene_GetSceneSize(IntPtr scenePtr, float* mapStartX, float* mapStartY, float* mapStartZ, float* mapSizeX, float* mapSizeY, float* mapSizeZ);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vQTreeScene_Initialize(IntPtr scenePtr, CCore.Scene.QTreeScene.vQTreeSceneInfo* pInfo);

        /// <summary>
        /// start and end are Vector3 addresses, and result points at a caller-owned stHitResult.
        /// exceptActors is an opaque pointer that the marshaler passes on unchecked.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe int vQTreeScene_LineCheck(IntPtr scene, SlimDX.Vector3* start, SlimDX.Vector3* end, CSUtility.Support.stHitResult* result, IntPtr exceptActors);

        /// <summary>
        /// qTreeFile is marshaled as a narrow string. The int result is returned as is.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vQTreeScene_LoadQTree(IntPtr scenePtr, string qTreeFile);

        /// <summary>
        /// file and kind are passed as given. SaveScene (365) takes the same file and kind, plus
        /// two more ints.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vQTreeScene_LoadScene(IntPtr scene, string file, int kind);

        /// <summary>
        /// It takes one pointer named csScene and returns a new native pointer.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vQTreeScene_New(IntPtr csScene);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vQTreeScene_SaveQTree(IntPtr scenePtr, string qTreeFile);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vQTreeScene_SaveScene(IntPtr scene, string file, int kind, int actorType, int p4);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vQTreeScene_SetSceneInfo(IntPtr scenePtr, CCore.Scene.QTreeScene.vQTreeSceneInfo* pInfo);

        /// <summary>
        /// actorType is a ushort, the same width that SetGameType (416) and TourActorsWithRange
        /// (374) use. show is an int.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vQTreeScene_SetShowSpecialObject(IntPtr scene, ushort actorType, int show);

        /// <summary>
        /// The visitor delegate is only valid for this call unless managed code keeps a reference.
        /// serialId is unsigned and actorType a ushort.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vQTreeScene_TourActorsWithRange(IntPtr scene, CCore.Scene.QTreeScene.QTreeScene.Delegate_OnVisitSceneObject visit, SlimDX.Vector3* start, SlimDX.Vector3* end, ushort actorType, uint serialId, IntPtr arg);

        /// <summary>
        /// It returns an int count for the native object pointer it is given.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vQTreeSceneObject_GetRefCount(IntPtr scenePointer);

        /// <summary>
        /// It returns a byte, the same width as the sceneGraphType that vSceneObjectBase_New (410)
        /// takes, so both are limited to 0 to 255.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern byte vQTreeSceneObject_GetSceneGraphType(IntPtr actorPtr);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vQTreeSceneObject_IsOutofCurrentScene(IntPtr actorPtr);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vQTreeSceneObject_RemoveFromAllReferNodes(IntPtr actorPtr);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vQTreeSceneObject_Tick(IntPtr actorPtr);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vQTreeSceneObject_UpdateHostNodes(IntPtr actorPtr);

        /// <summary>
        /// The delegates passed to these three Set...Event calls become native function pointers.
        /// The garbage collector does not see the native side holding them, so managed code must
        /// keep each delegate referenced, for example in a field, for as long as native code may
        /// invoke it, or a later callback can hit a collected delegate.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vSceneGraph_SetCreateSceneObjectEvent(IntPtr scenePtr, CCore.Scene.SceneGraph.Delegate_CreateSceneObject createSceneObjectEvent);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vSceneGraph_SetLoadProgressReportEvent(IntPtr scenePtr, CCore.Scene.SceneGraph.Delegate_SceneGraph_LoadProgressReport sceneLoadProgressReportEvent);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vSceneGraph_SetSceneObjectLoadFinishEvent(IntPtr scenePtr, CCore.Scene.SceneGraph.Delegate_SceneObjectLoadFinish sceneObjectLoadFinishEvent);

        /// <summary>
        /// It takes a native scene-object pointer and returns an IntPtr. No marshaling converts
        /// that result into a managed object.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vSceneObjectBase_GetCSActor(IntPtr sceneObj);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vSceneObjectBase_GetScene(IntPtr actorPtr);

        /// <summary>
        /// sceneGraphType is a single byte. csActor is passed through as a raw pointer.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vSceneObjectBase_New(byte sceneGraphType, IntPtr csActor);

        /// <summary>
        /// Two Vector3 addresses: a min corner and a max corner. This is the same pair
        /// Visual.GetAABB fills by ref, which is the cube from -0.5 to 0.5 on each axis in the base
        /// class.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vSceneObjectBase_SetAABB(IntPtr actorPtr, SlimDX.Vector3* aabbMin, SlimDX.Vector3* aabbMax);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vSceneObjectBase_SetGameType(IntPtr actorPtr, ushort gameType);

        /// <summary>
        /// id is the address of a 16-byte Guid, like the Guid pointers used for the QTree calls.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vSceneObjectBase_SetID(IntPtr actorPtr, System.Guid* id);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vSceneObjectBase_SetLocation(IntPtr actorPtr, SlimDX.Vector3* sortLoc);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vSceneObjectBase_SetScene(IntPtr actorPtr, IntPtr scene);

        /// <summary>
        /// flag is a single byte, so it is limited to 0 to 255.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vSceneObjectBase_SetSceneFlag(IntPtr actor, byte flag);

        /// <summary>
        /// x and z are floats passed by value. The result is a float returned directly, with no out
        /// pointer.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern float vTerrain_GetAltitude(IntPtr inner, float x, float z);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vTerrain_New();

        /// <summary>
        /// These VR queries return int, not bool, so callers compare against zero themselves. No
        /// bool marshaling applies to the result.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vVRDevice_Calibrating(IntPtr inner);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vVRDevice_Connected(IntPtr inner);

        /// <summary>
        /// index is a signed int. The result is a raw pointer, and the other vVRDevice calls take
        /// that kind of pointer as their inner argument.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vVRDevice_Get(IntPtr device, int index);

        /// <summary>
        /// The caller passes the address of a SlimDX.Matrix, which holds sixteen floats, as rtn.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vVRDevice_GetAbsTransform(IntPtr inner, SlimDX.Matrix* rtn);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vVRDevice_GetAngularVelocity(IntPtr inner, SlimDX.Vector3* rtn);

        /// <summary>
        /// The Valve.VR.EVRButtonId enum crosses as its underlying integer value. rtn must point at
        /// a caller-owned Vector2.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vVRDevice_GetAxis(IntPtr inner, Valve.VR.EVRButtonId buttonId, SlimDX.Vector2* rtn);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint vVRDevice_GetIndex(IntPtr inner);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vVRDevice_GetPress(IntPtr inner, Valve.VR.EVRButtonId buttonId);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vVRDevice_GetPressDown(IntPtr inner, Valve.VR.EVRButtonId buttonId);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vVRDevice_GetPressUp(IntPtr inner, Valve.VR.EVRButtonId buttonId);

        /// <summary>
        /// The result is a full 64-bit ulong, so storing it in a 32-bit type would lose the upper
        /// bits.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern ulong vVRDevice_GetPRIDARELRenderModelButtonMask(IntPtr inner, uint index);

        /// <summary>
        /// These calls return raw pointers for an index. Nothing in this class frees them, and the
        /// garbage collector does not manage the memory they point at.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vVRDevice_GetPRIDARELRenderModelComponentName(IntPtr device, uint index);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vVRDevice_GetPRIDARELRenderModelComponentRenderModelName(IntPtr device, uint index);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vVRDevice_GetPRIDARELRenderModelSource(IntPtr inner, uint index);

        /// <summary>
        /// It returns an unsigned count, and the index parameters of the neighbouring Get... calls
        /// are unsigned as well.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint vVRDevice_GetPRIDARELRenderModelSourceCount(IntPtr inner);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vVRDevice_GetPRIDARELRenderModelTexture(IntPtr inner, uint index);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr vVRDevice_GetRenderModelName(IntPtr device);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vVRDevice_GetTouch(IntPtr inner, Valve.VR.EVRButtonId buttonId);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vVRDevice_GetTouchDown(IntPtr inner, Valve.VR.EVRButtonId buttonId);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vVRDevice_GetTouchUp(IntPtr inner, Valve.VR.EVRButtonId buttonId);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void vVRDevice_GetVelocity(IntPtr inner, SlimDX.Vector3* rtn);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vVRDevice_HasTracking(IntPtr inner);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vVRDevice_OutOfRange(IntPtr inner);

        /// <summary>
        /// duration is unsigned. buttonId crosses as the enum's underlying integer value.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vVRDevice_TriggerHapticPulse(IntPtr inner, uint duration, Valve.VR.EVRButtonId buttonId);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int vVRDevice_Uninitialized(IntPtr inner);

        /// <summary>
        /// x and z are floats passed by value. The call has no result.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vTerrain_TravelTo(IntPtr terrain, float x, float z);

        /// <summary>
        /// It takes two raw pointers and returns nothing, so any failure is not reported back
        /// through this call.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void vPhysXActor_BindCSActor(IntPtr body, IntPtr csComponent);
    }
}
