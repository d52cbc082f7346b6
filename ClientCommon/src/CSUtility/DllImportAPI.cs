/*
 * The native engine calls that the CSUtility classes make, in libcore.so (stubs/libcore stands
 * in): reference counts, fibers and runners, Bezier curves, the Recast navigation mesh and Xnd.
 */
using System;
using System.Runtime.InteropServices;

namespace CSUtility
{
    public partial class DllImportAPI
    {
        /// <summary>
        /// Each import below names this module; the runtime looks it up on the first call, so a
        /// missing library shows up then as a DllNotFoundException.
        /// </summary>
        private const string ModuleNC = "libcore.so";

        /// <summary>
        /// An instance handed to native code as a callback must stay referenced on the managed side
        /// for as long as native code may call it, because the function pointer made from it does
        /// not keep the delegate alive.
        /// </summary>
        public delegate int Delegate_FiberProc(IntPtr pFiber);
        public delegate int Delegate_RunnerProc(IntPtr pRunner);
        public delegate void Delegate_FOnFiberFinished(IntPtr debugger, IntPtr pFiber, string description);
        public delegate void Delegate_FOnRunnerFinished(IntPtr debugger, IntPtr pRunner, string description);

        /// <summary>
        /// VIUnknown_AddRef and VIUnknown_Release each change a native object's reference count by
        /// one, so the calls on any object must balance.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int VIUnknown_AddRef(IntPtr obj);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int VIUnknown_Release(IntPtr obj);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr XNDNode_New();

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern float v3dxBezier2D_GetValueY(IntPtr bezier, float time);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void pridarelStagedObject_SetMaterial(IntPtr mesh, int index, IntPtr material, IntPtr materialInstance);

        #region Recast navigation
        /// <summary>
        /// Pairs with ReleaseNavMeshObject for the same pointer.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr NewNavMeshObject();

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void ReleaseNavMeshObject(IntPtr navMesh);

        /// <summary>
        /// Arguments are passed by position, so their order and types must match the native
        /// signature exactly; the two Vector3 bounds go by value. Free the result with
        /// DeleteNavMeshParam.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateNavMeshParam(int version, float cellSize, float cellHeight, float agentHeight,
            float agentRadius, float agentMaxClimb, float agentMaxSlope, float minRegionSize,
            float mergedRegionSize, uint partitioningAlgorithm, float maxEdgeLength, float maxEdgeError,
            float vertsPerPoly, float sampleDistance, float maxSampleError, float tileSize,
            SlimDX.Vector3 meshBMin, SlimDX.Vector3 meshBMax);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void DeleteNavMeshParam(IntPtr param);

        /// <summary>
        /// No CharSet is given, so navMeshFile is marshalled with the default one.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int NavMeshInitialize(IntPtr navMesh, IntPtr param, string navMeshFile);

        /// <summary>
        /// A cache read from a file can make a mesh through CreateNavMeshByCache and is freed with
        /// DeleteNavMeshCache.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateNavMeshCache(string navMeshFile);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CreateNavMeshByCache(IntPtr cache);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void DeleteNavMeshCache(IntPtr cache);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void NavMeshUpdate(IntPtr navMesh);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int NavMeshBuildPath(IntPtr navMesh);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void NavMeshSetGraphicsDevice(IntPtr navMesh, IntPtr device);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void NavMeshCreateRenderMesh(IntPtr navMesh);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr GetNavigationRenderMesh(IntPtr navMesh);

        /// <summary>
        /// The callback delegate must stay referenced by the caller while navMesh may still call
        /// it.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void RegisterRecastCallback(IntPtr navMesh, NavigationMesh.RecastObject.Delegate_OnRecastCallback callback);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern void NavMeshTerrainModelSourceCollect(IntPtr navMesh, IntPtr terrain);

        /// <summary>
        /// matrix is a raw pointer, so the caller needs an unsafe context and must keep the matrix
        /// fixed or on the stack during the call.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void NavMeshModelSourceCollect(IntPtr navMesh, IntPtr simplifyMesh, SlimDX.Matrix* matrix);

        /// <summary>
        /// The first node of the path (IntPtr.Zero for none); NavMeshGetNextNode walks on.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr NavMeshFindPath(IntPtr navMesh, float startX, float startY, float startZ, float endX, float endY, float endZ);

        /// <summary>
        /// Walk a path by calling this on each node until it returns IntPtr.Zero, reading each node
        /// through the three coordinate calls below.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr NavMeshGetNextNode(IntPtr node);

        /// <summary>
        /// A point takes three calls, one per axis; reading a path of n nodes costs 3n calls plus n
        /// calls to step.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern float NavMeshGetCoordinateX(IntPtr node);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern float NavMeshGetCoordinateY(IntPtr node);

        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern float NavMeshGetCoordinateZ(IntPtr node);

        /// <summary>
        /// 0 on success, with the obstacle's index in index.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int NavMeshAddDynamicObstacle(IntPtr navMesh, float x, float y, float z, float radius, float height, ref uint index);

        /// <summary>
        /// index is the value NavMeshAddDynamicObstacle wrote through its ref argument.
        /// </summary>
        [DllImport(ModuleNC, CallingConvention = CallingConvention.Cdecl)]
        public static extern int NavMeshRemoveDynamicObstacle(IntPtr navMesh, uint index);
        #endregion
    }
}
