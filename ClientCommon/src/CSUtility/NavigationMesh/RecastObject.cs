/*
 * Wraps a native navigation mesh handle behind DllImportAPI and keeps it, its build parameters and
 * its render mesh as IntPtr fields that stay zero while absent. A navmesh comes from one of two
 * paths. Build creates a new native object, computes world bounds, creates parameters from Info,
 * collects every mesh actor and the terrain, then builds and creates a render mesh. Initialize
 * instead loads the native object from a cache file. Once a handle exists, FindPath walks the
 * native node list into points, and dynamic obstacles are added and removed while their indices
 * are tracked. Both paths register a static callback, and that callback always updates the static
 * singleton mInstance.
 */
using CCore.Mesh;
using CSUtility.AISystem.Attribute;
using CSUtility.Event.Attribute;
using CSUtility.Helper;
using CSUtility.Support;
using SlimDX;
using System;
using System.Collections.Generic;

namespace CSUtility.NavigationMesh
{
    public class RecastObject
    {
        /// <summary>
        /// Native callback signature. callbackType is cast to RECAST_CALLBACK_TYPE in
        /// _OnRecastCallback.
        /// </summary>
        public delegate void Delegate_OnRecastCallback(IntPtr recastInstance, uint callbackType);

        /// <summary>
        /// Static, so the delegate handed to RegisterRecastCallback stays referenced and cannot be
        /// garbage collected while native code may still call it. Every instance shares this field.
        /// </summary>
        private static Delegate_OnRecastCallback OnRecastCallback;

        /// <summary>
        /// Adopts an externally created native object, releasing the current handle first. After
        /// this, Cleanup and the finalizer release the adopted handle. A zero argument leaves the
        /// current handle in place.
        /// </summary>
        public void ServerInit(IntPtr RecastObject)
        {
            if (RecastObject != IntPtr.Zero)
            {
                DllImportAPI.ReleaseNavMeshObject(mRecastObject);
                mRecastObject = RecastObject;
            }
        }

        public void NavMeshUpdate()
        {
            if (mRecastObject != IntPtr.Zero)
                DllImportAPI.NavMeshUpdate(mRecastObject);

        }

        /// <summary>
        /// Indices returned by the native side for obstacles added through AddDynamicObstacle.
        /// RemoveDynamicObstacle acts only on indices found here.
        /// </summary>
        public System.Collections.Generic.List<uint> dynamicObstacles = new System.Collections.Generic.List<uint>();
        /// <summary>
        /// Read only by Build. Edits take effect at the next Build, not on an existing navmesh.
        /// </summary>
        public NavigationMeshInfo Info { get; set; } = new NavigationMeshInfo();
        public RecastPathLineVisual pathLine = new RecastPathLineVisual();
        /// <summary>
        /// Zero handles mean no native object. Every IntPtr.Zero check in this class depends on
        /// that.
        /// </summary>
        public RecastObject()
        {
            mRecastObject = System.IntPtr.Zero;
            mParams = System.IntPtr.Zero;
            mNavigationRenderMesh = System.IntPtr.Zero;
        }
        /// <summary>
        /// The finalizer runs Cleanup, which releases the native object and the parameters.
        /// </summary>
        ~RecastObject()
        {
            Cleanup();
        }
        /// <summary>
        /// Each handle is zeroed right after release, so a later Cleanup call, or the finalizer
        /// after an explicit call, does not release it twice.
        /// </summary>
        public void Cleanup()
        {
            if (mRecastObject != IntPtr.Zero)
            {
                DllImportAPI.ReleaseNavMeshObject(mRecastObject);
                mRecastObject = IntPtr.Zero;
            }
            if (mParams != IntPtr.Zero)
            {
                DllImportAPI.DeleteNavMeshParam(mParams);
                mParams = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Exposes FindPath to the AI and event systems under the name given here.
        /// </summary>
        [AISystem.Attribute.AllowMember("NavigationMesh.寻路", enCSType.Common, "寻路", 0)]
        [Event.Attribute.AllowMember("NavigationMesh.寻路", enCSType.Common, "寻路", 0)]
        public RECAST_STATUS FindPath(float start_x, float start_y, float start_z, float end_x, float end_y, float end_z, ref System.Collections.Generic.List<Vector3> result)
        {
            // Clearing first means result never keeps points from an earlier query. The caller
            // must pass a non-null list.
            result.Clear();
            // The native call returns the first node of a linked list. Each pass reads the node's
            // X, Y and Z, then moves to the next node until a zero pointer ends the walk, so
            // points arrive in the native order.
            var nextNode = DllImportAPI.NavMeshFindPath(mRecastObject, start_x, start_y, start_z, end_x, end_y, end_z);
            while (nextNode != IntPtr.Zero)
            {
                Vector3 curVec3 = new Vector3();
                curVec3.X = DllImportAPI.NavMeshGetCoordinateX(nextNode);
                curVec3.Y = DllImportAPI.NavMeshGetCoordinateY(nextNode);
                curVec3.Z = DllImportAPI.NavMeshGetCoordinateZ(nextNode);
                result.Add(curVec3);

                nextNode = DllImportAPI.NavMeshGetNextNode(nextNode);

            }
            // Any empty result is reported as NULL_PARAM, whatever the reason.
            if (result.Count == 0)
                return RECAST_STATUS.NULL_PARAM;
            return RECAST_STATUS.success;
        }
        /// <summary>
        /// The native call returns 0 on success and writes the new index. That index is recorded in
        /// dynamicObstacles and returned. Any other native result makes this method return 0.
        /// </summary>
        public uint AddDynamicObstacle(float x, float y, float z, float radius, float height)
        {
            uint index = 0;
            if (DllImportAPI.NavMeshAddDynamicObstacle(mRecastObject, x, y, z, radius, height, ref index) == 0)
            {
                dynamicObstacles.Add(index);
                return index;
            }
            return 0;
        }
        /// <summary>
        /// Untracked indices and native failures both return NULL_PARAM and leave the list
        /// unchanged. The entry is dropped only when the native removal returns 0.
        /// </summary>
        public RECAST_STATUS RemoveDynamicObstacle(uint obstacleIndex)
        {
            if (dynamicObstacles.Contains(obstacleIndex))
            {
                if(DllImportAPI.NavMeshRemoveDynamicObstacle(mRecastObject, obstacleIndex) == 0)
                {
                    dynamicObstacles.Remove(obstacleIndex);
                    return RECAST_STATUS.success;
                }
            }
            return RECAST_STATUS.NULL_PARAM;
        }

        public void OnObstaclesEditEnd()
        {
            foreach (CCore.World.NavMeshDynamicBlockActor actor in CCore.World.NavMeshDynamicBlockActor.plantedActors)
            {
                actor.OnDynamicObstacleUpdateBegin();
            }
        }

        public void OnObstaclesEditBegin()
        {
            foreach (CCore.World.NavMeshDynamicBlockActor actor in CCore.World.NavMeshDynamicBlockActor.plantedActors)
            {
                actor.OnDynamicObstacleUpdateEnd();
            }
        }

        /// <summary>
        /// Static, so it cannot reach the instance that registered it. Apart from rejecting a zero
        /// pInstance, it always works on mInstance. Only NAV_RENDER_MESH_READY is handled: it
        /// refetches the render mesh and puts the trigger technique material on slot 0. Other
        /// callback types do nothing.
        /// </summary>
        static void _OnRecastCallback(IntPtr pInstance, uint callbackType)
        {
            if(pInstance == IntPtr.Zero)
            {
                return;
            }
            RECAST_CALLBACK_TYPE type = (RECAST_CALLBACK_TYPE)callbackType;
            if(type == RECAST_CALLBACK_TYPE.NAV_RENDER_MESH_READY)
            {
                mInstance.mNavigationRenderMesh = DllImportAPI.GetNavigationRenderMesh(mInstance.mRecastObject);

                DllImportAPI.pridarelStagedObject_SetMaterial(mInstance.mNavigationRenderMesh, 0, CCore.Engine.Instance.Client.Graphics.MaterialMgr.LoadTechnique(IFileConfig.DefaultTriggerTechniqueId, false).MaterialPtr, IntPtr.Zero);
            }
        }
        /// <summary>
        /// Requires a native object. Actors that are not MeshActor, or that have no Visual, are
        /// skipped. A Visual that is not a CCore.Mesh.Mesh becomes null, and CollectModel then
        /// returns at once. Terrain is collected after all meshes.
        /// </summary>
        public RECAST_STATUS InitRecastNavigationData()
        {
            if (mRecastObject == IntPtr.Zero)
                return RECAST_STATUS.NULL_PARAM;
            var actors = CCore.Client.MainWorldInstance.GetActors((ushort)ENodeTagType.Mesh);
            foreach (var actor in actors)
            {
                CCore.World.MeshActor meshActor = actor as CCore.World.MeshActor;
                if (meshActor == null || meshActor.Visual == null)
                    continue;
                CCore.Mesh.Mesh vMesh = meshActor.Visual as CCore.Mesh.Mesh;
                Matrix absMatrix = Matrix.Identity;
                actor.Placement.GetAbsMatrix(out absMatrix);

                CollectModel(vMesh, ref absMatrix);

            }
            CollectTerrainModels();
            return RECAST_STATUS.success;
        }
        /// <summary>
        /// Builds the path as the world's last loaded folder plus /NavigationMesh/NavMesh.bin, for
        /// example &lt;folder&gt;/NavigationMesh/NavMesh.bin. It creates the NavigationMesh folder
        /// if it is missing, then stores the path for NavMeshInitialize.
        /// </summary>
        public void ClientNavMeshFilePathConfigure()
        {
            string navfilepath = CCore.Client.MainWorldInstance.GetWorldLastLoadedAbsFolder("");
            string meshFilePath = navfilepath + "/NavigationMesh/NavMesh.bin";
            if (System.IO.Directory.Exists(meshFilePath) == false)
            {
                string meshFileFolder = CCore.Client.MainWorldInstance.GetWorldLastLoadedAbsFolder("") + "/NavigationMesh";
                if (!System.IO.Directory.Exists(meshFileFolder))
                {
                    System.IO.Directory.CreateDirectory(meshFileFolder);
                }
            }
            mNavMeshFilePath = meshFilePath;
        }
        /// <summary>
        /// m_meshBMin and m_meshBMax are not reset here. On a fresh object they start at (0,0,0),
        /// so the bounds always contain the origin, and each later call can only widen them.
        /// </summary>
        public void CalcMeshMinAndMax()
        {
            Vector3 min = new Vector3(1, 1, 1);
            Vector3 max = new Vector3(-1, -1, -1);
            foreach (var actor in CCore.Client.MainWorldInstance.GetActors((ushort)ENodeTagType.Mesh))
            {
                // GetAABB writes into max and min, and the loop then uses the value in max to
                // lower the stored minimum and the value in min to raise the stored maximum.
                actor.GetAABB(ref max, ref min);
                if (max.X < m_meshBMin.X)
                    m_meshBMin.X = max.X;
                if (max.Y < m_meshBMin.Y)
                    m_meshBMin.Y = max.Y;
                if (max.Z < m_meshBMin.Z)
                    m_meshBMin.Z = max.Z;
                if (min.X > m_meshBMax.X)
                    m_meshBMax.X = min.X;
                if (min.Y > m_meshBMax.Y)
                    m_meshBMax.Y = min.Y;
                if (min.Z > m_meshBMax.Z)
                    m_meshBMax.Z = min.Z;
            }
            // Terrain widens only X and Z. For example, a start X of -512 with 16 levels of 64
            // gives terrainMaxX = -512 + 1024 = 512. Y comes from meshes alone.
            float terrainMinX = CCore.Engine.Instance.Client.MainWorld.Terrain.GetStart().X;
            float terrainMinZ = CCore.Engine.Instance.Client.MainWorld.Terrain.GetStart().Z;
            float terrainMaxX = terrainMinX + CCore.Engine.Instance.Client.MainWorld.Terrain.GetXLengthPerLevel() * CCore.Engine.Instance.Client.MainWorld.Terrain.GetLevelXCount();
            float terrainMaxZ = terrainMinZ + CCore.Engine.Instance.Client.MainWorld.Terrain.GetZLengthPerLevel() * CCore.Engine.Instance.Client.MainWorld.Terrain.GetLevelZCount();

            if (terrainMinX < m_meshBMin.X)
                m_meshBMin.X = terrainMinX;
            if (terrainMinZ < m_meshBMin.Z)
                m_meshBMin.Z = terrainMinZ;
            if (terrainMaxX > m_meshBMax.X)
                m_meshBMax.X = terrainMaxX;
            if (terrainMaxZ > m_meshBMax.Z)
                m_meshBMax.Z = terrainMaxZ;
        }

        /// <summary>
        /// Runs only when both a native object and native terrain exist. It calls TravelTo at the
        /// centre of every level cell, then hands the whole terrain to the native side in one call.
        /// </summary>
        public void CollectTerrainModels()
        {
            if (mRecastObject != IntPtr.Zero && CCore.Engine.Instance.Client.MainWorld.Terrain.Inner != IntPtr.Zero)
            {
                var terrain = CCore.Engine.Instance.Client.MainWorld.Terrain;

                Vector3 terrainStart = new Vector3();
                terrain.GetStartLocation(ref terrainStart);
                float xPerLevel = terrain.GetXLengthPerLevel();
                float yPerLevel = terrain.GetZLengthPerLevel();
                float levelXNum = terrain.GetLevelXCount();
                float levelZNum = terrain.GetLevelZCount();
                // With a level width of 64 and a start of 0, the visited X centres are 32, 96, 160
                // and so on. The y loop actually walks the Z axis, since yPerLevel holds the Z
                // length.
                float startX = xPerLevel / 2.0f + terrainStart.X;
                float startY = yPerLevel / 2.0f + terrainStart.Z;
                for (int x = 0; x < levelXNum; x++)
                {
                    for (int y = 0; y < levelZNum; y++)
                    {
                        terrain.TravelTo(startX + x * xPerLevel, startY + y * yPerLevel);
                    }
                }
                DllImportAPI.NavMeshTerrainModelSourceCollect(mRecastObject, CCore.Engine.Instance.Client.MainWorld.Terrain.Inner);
            }
        }

        /// <summary>
        /// The fixed block pins the matrix, so its address stays valid across the native calls.
        /// That pointer must not escape the block. Every part of the mesh uses the same world
        /// matrix, and parts without a SimplifyMesh are skipped.
        /// </summary>
        public unsafe void CollectModel(CCore.Mesh.Mesh mesh, ref Matrix matrix)
        {
            if (mesh == null)
                return;
            fixed (Matrix* matPtr = &matrix)
            {

                foreach (var meshPart in mesh.MeshParts)
                {
                    if (meshPart.SimplifyMesh != IntPtr.Zero)
                    {
                        DllImportAPI.NavMeshModelSourceCollect(mRecastObject, meshPart.SimplifyMesh, matPtr);
                    }
                }
            }
        }
        public RECAST_STATUS NavMeshBuild()
        {
            // The native return code is cast directly, so the native codes must match the
            // RECAST_STATUS values.
            return (RECAST_STATUS)DllImportAPI.NavMeshBuildPath(mRecastObject);
        }
        /// <summary>
        /// Loads a prebuilt navmesh from a cache file. If the cache cannot be created, it returns
        /// NULL_PARAM and keeps the current handle. On success it replaces the handle, sets up
        /// rendering and the callback, and leaves mParams untouched.
        /// </summary>
        public RECAST_STATUS Initialize(string navMeshFile)
        {
            var ptr = DllImportAPI.CreateNavMeshCache(navMeshFile);
            if (ptr != IntPtr.Zero)
            {
                DllImportAPI.ReleaseNavMeshObject(mRecastObject);
                mRecastObject = DllImportAPI.CreateNavMeshByCache(ptr);
                DllImportAPI.NavMeshSetGraphicsDevice(mRecastObject, CCore.Engine.Instance.Client.Graphics.Device);
                DllImportAPI.NavMeshCreateRenderMesh(mRecastObject);
                // The cache is deleted only after CreateNavMeshByCache has built the object from
                // it.
                DllImportAPI.DeleteNavMeshCache(ptr);
                mNavigationRenderMesh = DllImportAPI.GetNavigationRenderMesh(mRecastObject);

                DllImportAPI.pridarelStagedObject_SetMaterial(mNavigationRenderMesh, 0, CCore.Engine.Instance.Client.Graphics.MaterialMgr.LoadTechnique(IFileConfig.DefaultTriggerTechniqueId, false).MaterialPtr, IntPtr.Zero);

                // The delegate is stored in the static field before registration, so it stays
                // alive.
                OnRecastCallback = _OnRecastCallback;
                DllImportAPI.RegisterRecastCallback(mRecastObject, OnRecastCallback);
                return RECAST_STATUS.success;
            }
            return RECAST_STATUS.NULL_PARAM;
        }
        public RECAST_STATUS Build()
        {
            // Cleanup releases any earlier object and parameters, which makes repeated Builds
            // possible.
            Cleanup();
            mRecastObject = DllImportAPI.NewNavMeshObject();

            CalcMeshMinAndMax();
            // Runs after CalcMeshMinAndMax because the bounds are passed here. The leading 1 fills
            // the keep-intermediate-results flag.
            mParams = DllImportAPI.CreateNavMeshParam(1, Info.mRasterizationCellSize, Info.mRasterizationCellHeight, Info.mAgentHeight,
                Info.mAgentRadius, Info.mAgentMaxClimb, Info.mAgentMaxSlope, Info.mMinRegionSize,
                Info.mMergedRegionSize, Info.mPartitioningAlgorithm, Info.mMaxEdgeLength, Info.mMaxEdgeError,
                Info.mVertsPerPoly, Info.mSampleDistance, Info.mMaxSampleError, Info.mTileSize,
                m_meshBMin, m_meshBMax);

            ClientNavMeshFilePathConfigure();
            var ret = DllImportAPI.NavMeshInitialize(mRecastObject, mParams, mNavMeshFilePath);
            // A nonzero initialize code releases everything and is returned as a RECAST_STATUS.
            if (ret != 0)
            {
                Cleanup();
                return (RECAST_STATUS)ret;
            }
            // Failures after this point return without Cleanup, so the native object and
            // parameters stay allocated.
            RECAST_STATUS status = InitRecastNavigationData();
            if (status != RECAST_STATUS.success)
                return status;
            // The graphics device is set before the build and before the render mesh is created.
            DllImportAPI.NavMeshSetGraphicsDevice(mRecastObject, CCore.Engine.Instance.Client.Graphics.Device);
            status = NavMeshBuild();
            if (status != RECAST_STATUS.success)
                return status;
            DllImportAPI.NavMeshCreateRenderMesh(mRecastObject);
            mNavigationRenderMesh = DllImportAPI.GetNavigationRenderMesh(mRecastObject);

            DllImportAPI.pridarelStagedObject_SetMaterial(mNavigationRenderMesh, 0, CCore.Engine.Instance.Client.Graphics.MaterialMgr.LoadTechnique(IFileConfig.DefaultTriggerTechniqueId, false).MaterialPtr, IntPtr.Zero);
            OnRecastCallback = _OnRecastCallback;
            DllImportAPI.RegisterRecastCallback(mRecastObject, OnRecastCallback);

            return RECAST_STATUS.success;
        }

        /// <summary>
        /// Created when the type initializes. The static callback writes to this object, so
        /// callbacks update the singleton's render mesh even when another instance registered them.
        /// </summary>
        private static RecastObject mInstance = new RecastObject();
        public static RecastObject Instance
        {
            get { return mInstance; }
        }

        /// <summary>
        /// Assigned by Initialize, Build and the NAV_RENDER_MESH_READY callback. Cleanup neither
        /// releases it nor zeroes it.
        /// </summary>
        public IntPtr mNavigationRenderMesh;
        public IntPtr mRecastObject;
        public IntPtr mParams;
        /// <summary>
        /// Accumulated by CalcMeshMinAndMax across calls and passed to CreateNavMeshParam in Build.
        /// </summary>
        public Vector3 m_meshBMin;
        public Vector3 m_meshBMax;
        public string mNavMeshFilePath;
    }
}
