/*
 * Keeps the C# side of a quadtree scene graph whose spatial work is done by native code reached
 * through DllImportAPI, with one managed Actor registered per Guid in an AsyncObjManager. Native
 * traversals such as range queries, visibility, shadow and navigation passes call back into static
 * delegates, each getting a GCHandle that wraps a per-call argument object and is freed as soon as
 * the native call returns. Tick moves actors whose ActorIOState is Loaded into the native tree,
 * ticks the rest, and on a 500 ms cadence flushes the transforms queued by placement events.
 * Loading creates the native scene, which calls CreateSceneObject back for each stored object,
 * while saving first forces every pending actor into the tree.
 */
using System;
using System.Collections.Generic;
using CCore;
using CCore.World;
using CSUtility;
using SlimDX;
using CCore.Camera;
using CSUtility.Performance;
using System.Runtime.InteropServices;
using CCore.Scene;
using CSUtility.Component;

namespace CCore.Scene.QTreeScene
{
    public class QTreeScene : SceneGraph
    {
        #region 变量

        /// <summary>
        /// Set to true whenever an actor flagged SaveWithClient or SaveWithServer is added or
        /// removed.
        /// </summary>
        public bool Dirty;
        /// <summary>
        /// Every actor of this scene, keyed by actor Id; AddActor and CreateSceneObject add to it,
        /// while Tick, lookups and Cleanup_Override walk it.
        /// </summary>
        private CSUtility.Support.AsyncObjManager<Guid, Actor> mAllSceneObjects = new CSUtility.Support.AsyncObjManager<Guid, Actor>();

        // The handle the native scene calls back with; Cleanup frees it with the native scene.
        GCHandle mCsHandle;
        QTreeSceneInfo mQTreeSceneInfo;
        public QTreeSceneInfo QTreeSceneInfo
        {
            get { return mQTreeSceneInfo; }
        }
        /// <summary>
        /// Created on load or initialize; RenderVisible returns at once while it is null.
        /// </summary>
        protected CCore.Camera.CameraObject mCullingCamera;      // 每帧更新的相机，用于做SceneGraph的CullingVisible
        /// <summary>
        /// Used only by RenderVisible to draw the tree's bounding boxes; it is loaded in
        /// Initialize_Override.
        /// </summary>
        Material.Material mOccluderMaterial;

        public CSUtility.Support.AsyncObjManager<Guid, Actor> AllSceneObjects
        {
            get { return mAllSceneObjects; }
        }

        #endregion

        #region 公开的方法

        /// <summary>
        /// The finalizer runs the base Cleanup, so the native scene and mCsHandle are released even
        /// if nobody called Cleanup.
        /// </summary>
        ~QTreeScene()
        {
            Cleanup();
        }

        /// <summary>
        /// Returns false for an Id that is already registered, leaving the existing actor in place.
        /// AddActor only registers the actor; it joins the native tree later, when Tick sees its
        /// ActorIOState as Loaded.
        /// </summary>
        public override bool AddActor(Actor act)
        {
            if(mAllSceneObjects.FindObj(act.Id)!=null)
                return false;

            // A native object made for another scene graph type is replaced, so that the quadtree
            // calls below get an object of their own kind.
            if (act.ActorPtr == IntPtr.Zero || DllImportAPI.vQTreeSceneObject_GetSceneGraphType(act.ActorPtr) != this.SceneGraphType)
            {
                act.InitializeActorPtr(this.SceneGraphType);
            }


            mAllSceneObjects.Add(act.Id, act);
            if (act.HasFlag(CSUtility.Component.ActorInitBase.EActorFlag.SaveWithClient) ||
                act.HasFlag(CSUtility.Component.ActorInitBase.EActorFlag.SaveWithServer))
            {
                Dirty = true;
            }
            return true;
        }

        public override Actor FindActor(ref System.Guid id)
        {
            Actor act;
            if (mAllSceneObjects.TryGetValue(id, out act))
                return act;
            return null;
        }
        public override int GetActorCount()
        {
            return mAllSceneObjects.Count;
        }
        /// <summary>
        /// An actorType of 0 means all types; otherwise only actors whose GameType matches are
        /// returned, in collection order.
        /// </summary>
        public override List<Actor> GetActors(ushort actorType)
        {
            List<Actor> retActors = new List<Actor>();
            mAllSceneObjects.For_Each(
                (key, value, argObj) =>
                {
                    if (actorType == 0 || value.GameType == actorType)
                    {
                        retActors.Add(value);
                    }
                    return CSUtility.Support.EForEachResult.FER_Continue;
                }, null);
            return retActors;
        }

        /// <summary>
        /// Carries the result list through the native range traversal; since the struct holds a
        /// reference, what the callback adds lands in the caller's list.
        /// </summary>
        public struct AllActorArg
        {
            public List<Actor> Actors;
        }

        public delegate bool Delegate_OnVisitSceneObject(System.IntPtr SceneObj, System.IntPtr arg);
        /// <summary>
        /// Keeping the delegate in a static field keeps it reachable for as long as native code may
        /// call it through its marshalled pointer.
        /// </summary>
        static Delegate_OnVisitSceneObject DoOnVisitSceneObject = new Delegate_OnVisitSceneObject(_OnVisitSceneObject);
        /// <summary>
        /// Shared by every traversal of every QTreeScene instance; it is incremented before each
        /// native tour so that each call passes a fresh serial id.
        /// </summary>
        static uint TourSceneObjectSerialId = 0;
        /// <summary>
        /// Native callback for range traversal. The obj argument holds a native scene object, and
        /// vSceneObjectBase_GetCSActor gives the GCHandle of its managed Actor. A null object
        /// returns true, while a missing handle or a non-Actor target returns false.
        /// </summary>
        private static bool _OnVisitSceneObject(System.IntPtr obj, System.IntPtr arg)
        {
            var argGCHandle = (GCHandle)arg;
            var allArg = ((AllActorArg)argGCHandle.Target);

            if (obj == System.IntPtr.Zero)
                return true;

            var actPtr = DllImportAPI.vSceneObjectBase_GetCSActor(obj);
            if (actPtr == System.IntPtr.Zero)
                return false;

            var handle = (GCHandle)actPtr;
            Actor tem = handle.Target as Actor;
            if (tem == null)
                return false;

            // The struct is unboxed as a copy here, so a list created on this path is kept only in
            // the copy; GetActors always passes a list, so this branch is not taken from there.
            if (allArg.Actors == null)
                allArg.Actors = new List<Actor>();
            allArg.Actors.Add(tem);

            return true;
        }
        /// <summary>
        /// Collects actors that the native tour finds between vStart and vEnd, filtered by
        /// actorType inside native code. With no native scene it returns an empty list.
        /// </summary>
        unsafe public override List<Actor> GetActors(ref Vector3 vStart, ref Vector3 vEnd, ushort actorType)
        {
            List<Actor> retActors = new List<Actor>();
            if (mScenePtr == System.IntPtr.Zero)
                return retActors;

            // Both vectors are pinned so their addresses stay valid while native code reads them.
            fixed (Vector3* pS = &vStart, pE = &vEnd)
            {
                AllActorArg actorArg;
                actorArg.Actors = retActors;
                var retActorArgGCHandle = GCHandle.Alloc(actorArg);
                TourSceneObjectSerialId++;
                DllImportAPI.vQTreeScene_TourActorsWithRange(mScenePtr,
                    DoOnVisitSceneObject, pS, pE, actorType, TourSceneObjectSerialId, (IntPtr)retActorArgGCHandle);
                // The target is cleared before Free so the boxed argument is no longer referenced
                // through the handle.
                retActorArgGCHandle.Target = null;
                retActorArgGCHandle.Free();
            }

            return retActors;
        }

        public override bool LineCheck(ref Vector3 start, ref Vector3 end, ref CSUtility.Support.stHitResult result)
        {
            return this.LineCheck(ref start, ref end, ref result, null);
        }
        /// <summary>
        /// Runs a native segment test from start to end, with result pinned so native code can
        /// write the hit into it; a nonzero native return becomes true. With no native scene it
        /// returns false and leaves result untouched.
        /// </summary>
        unsafe public override bool LineCheck(ref Vector3 start, ref Vector3 end, ref CSUtility.Support.stHitResult result, List<Actor> exceptActor)
        {
            if (this.mScenePtr != IntPtr.Zero)
            {
                fixed (Vector3* pS = &start, pE = &end)
                {
                    fixed (CSUtility.Support.stHitResult* pR = &result)
                    {
                        if (exceptActor != null)
                        {
                            // The exclusion list is handed to native code as a GCHandle and freed
                            // right after the call, so native code must not keep it beyond that
                            // call.
                            GCHandle handle = GCHandle.Alloc(exceptActor);

                            int retVal = DllImportAPI.vQTreeScene_LineCheck(this.mScenePtr, pS, pE, pR, (IntPtr)handle);

                            handle.Free();
                            if (retVal == 0)
                                return false;
                            return true;
                        }

                        if (DllImportAPI.vQTreeScene_LineCheck(this.mScenePtr, pS, pE, pR, System.IntPtr.Zero) == 0)
                            return false;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Turns on display of actorType in the native scene, then loads that type's own file. For
        /// example, a type whose EActorGameType name is Npc loads absPath + "/Npc.dat", the same
        /// name SaveScene_Special writes.
        /// </summary>
        public override bool LoadScene_Special(string absPath, ushort actorType)
        {
            if (this.mScenePtr == IntPtr.Zero)
                return false;

            DllImportAPI.vQTreeScene_SetShowSpecialObject(this.mScenePtr, actorType, 1);

            string tourFile = absPath + "/" + ((CSUtility.Component.EActorGameType)actorType).ToString() + ".dat";
            DllImportAPI.vQTreeScene_LoadScene(this.mScenePtr, tourFile, 0);
            return true;
        }

        /// <summary>
        /// Same filter as GetActors(actorType): 0 selects every actor. A null process returns at
        /// once.
        /// </summary>
        public override void ProcessActors(ushort actorType, Action<Actor> process)
        {
            if (process == null)
                return;
            mAllSceneObjects.For_Each(
                (key, value, argObj) =>
                {
                    if (actorType == 0 || value.GameType == actorType)
                    {
                        process.Invoke(value);
                    }
                    return CSUtility.Support.EForEachResult.FER_Continue;
                }, null);
        }

        /// <summary>
        /// The placement handlers are detached first, so later moves of this actor no longer queue
        /// it in mNeedUpdateTransInfoActors. The actor is then taken out of every native node and
        /// detached from the world before it leaves the collection.
        /// </summary>
        public override bool RemoveActor(Actor act)
        {
            act.Placement.OnLocationChanged -= ActorPlacement_OnLocationChanged;
            act.Placement.OnRotationChanged -= ActorPlacement_OnRotationChanged;
            act.Placement.OnScaleChanged -= ActorPlacement_OnScaleChanged;

            DllImportAPI.vQTreeSceneObject_RemoveFromAllReferNodes(act.ActorPtr);
            act.OnRemoveFromScene(this.mWorld);
            act.SetWorld(null);
            mAllSceneObjects.Remove(act.Id);
            if (act.HasFlag(CSUtility.Component.ActorInitBase.EActorFlag.SaveWithClient | CSUtility.Component.ActorInitBase.EActorFlag.SaveWithServer))
            {
                Dirty = true;
            }
            return true;
        }

        public override void RemoveAllActor()
        {
        }

        static Delegate_OnVisitSceneObject mOnVisitSceneObject_RenderNavigationEvent = new Delegate_OnVisitSceneObject(OnVisitSceneObject_RenderNavigationEvent);
        /// <summary>
        /// Called for each Player or Npc object in the navigation range. Meshes flagged
        /// BlockNavigation are committed to the navigation grid cell (lvlX, lvlZ) with their
        /// absolute matrix. A missing handle or a non-Actor target returns true, and a visual that
        /// isn't a Mesh returns false.
        /// </summary>
        private static bool OnVisitSceneObject_RenderNavigationEvent(System.IntPtr obj, System.IntPtr arg)
        {
            var argGCHandle = (GCHandle)arg;
            NavgationArg Arg = (NavgationArg)argGCHandle.Target;

            IntPtr actorPtr = DllImportAPI.vSceneObjectBase_GetCSActor(obj);
            if (actorPtr == IntPtr.Zero)
                return true;
            var actorHandle = (GCHandle)actorPtr;
            var act = actorHandle.Target as Actor;
            if (act == null)
                return true;
            if (act.Visual != null)
            {
                var mesh = act.Visual as CCore.Mesh.Mesh;
                if (mesh == null)
                    return false;
                if (mesh.BlockNavigation == true && act.Placement != null)
                {
                    SlimDX.Matrix abs;
                    if (act.Placement.GetAbsMatrix(out abs) == true)
                    {
                        Arg.Nav.CommitMesh(Arg.lvlX, Arg.lvlZ, mesh, ref abs);
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Builds a box over the XZ rectangle that spans Y from -1000 to 1000, then tours Players
        /// and then Npcs with one shared argument handle. Each tour gets its own serial id.
        /// </summary>
        unsafe public override bool RenderNavigation(uint navLvlX, uint navLvlZ, float startX, float startZ, float endX, float endZ, CCore.Navigation.NavigationAssist nav)
        {
            Vector3 start = new Vector3(startX, -1000.0f, startZ);
            Vector3 end = new Vector3(endX, 1000.0f, endZ);

            // NavgationArg is a struct, so GCHandle.Alloc boxes it; the callback only reads from
            // it, so a copy is enough.
            NavgationArg refNArg = new NavgationArg();
            refNArg.Nav = nav;
            refNArg.lvlX = navLvlX;
            refNArg.lvlZ = navLvlZ;
            var argGCHandle = GCHandle.Alloc(refNArg);
            DllImportAPI.vQTreeScene_TourActorsWithRange(mScenePtr, mOnVisitSceneObject_RenderNavigationEvent, &start, &end, CSUtility.Component.ActorInitBase.THE_TYPE_Player, ++TourSceneObjectSerialId, (IntPtr)argGCHandle);
            DllImportAPI.vQTreeScene_TourActorsWithRange(mScenePtr, mOnVisitSceneObject_RenderNavigationEvent, &start, &end, CSUtility.Component.ActorInitBase.THE_TYPE_Npc, ++TourSceneObjectSerialId, (IntPtr)argGCHandle);
            argGCHandle.Target = null;
            argGCHandle.Free();
            return true;
        }

        public override void RenderPredicate(CCore.Graphics.DeviceContext context)
        {
        }

        private struct NavgationArg
        {
            public CCore.Navigation.NavigationAssist Nav;
            public uint lvlX;
            public uint lvlZ;
        }

        /// <summary>
        /// Commits every actor mesh with a valid absolute matrix to the altitude grid, without
        /// checking BlockNavigation. Unlike the navigation visitor, it does not check the handle or
        /// the actor for null.
        /// </summary>
        private static bool OnVisitSceneObject_RenderServerHeightMapEvent(System.IntPtr obj, System.IntPtr arg)
        {
            var argGCHandle = (GCHandle)arg;
            ServerHeightMapArg SAArg = (ServerHeightMapArg)argGCHandle.Target;

            IntPtr actorPtr = DllImportAPI.vSceneObjectBase_GetCSActor(obj);
            var actorHandle = (GCHandle)actorPtr;
            var act = actorHandle.Target as Actor;
            if (act.Visual != null)
            {
                var mesh = act.Visual as CCore.Mesh.Mesh;
                if (act.Placement != null)
                {
                    SlimDX.Matrix abs;
                    if (act.Placement.GetAbsMatrix(out abs) == true)
                    {
                        SAArg.Shm.CommitMesh(SAArg.lvlX, SAArg.lvlZ, mesh, ref abs);
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Kept static so the delegate stays reachable while native code holds it.
        /// </summary>
        static Delegate_OnVisitSceneObject onVisitSceneObject_RenderServerHeightMapEvent = new Delegate_OnVisitSceneObject(OnVisitSceneObject_RenderServerHeightMapEvent);
        private struct ServerHeightMapArg
        {
            public CCore.Support.ServerAltitudeAssist Shm;
            public uint lvlX;
            public uint lvlZ;
        }

        /// <summary>
        /// Builds a ServerHeightMapArg, allocates a handle and frees it again without calling into
        /// native code, and returns false.
        /// </summary>
        public override bool RenderServerHeightMap(uint lvlX, uint lvlZ, CCore.Support.ServerAltitudeAssist shm)
        {
            ServerHeightMapArg refNArg = new ServerHeightMapArg();
            refNArg.Shm = shm;
            refNArg.lvlX = lvlX;
            refNArg.lvlZ = lvlZ;
            var argGCHandle = GCHandle.Alloc(refNArg);
            argGCHandle.Target = null;
            argGCHandle.Free();
            return false;
        }


        /// <summary>
        /// Measures the filtering part of each shadow visit; every early return ends it, so Begin
        /// and End stay paired.
        /// </summary>
        protected static PerfCounter BeforeShadowCommitPipe = PerfCounter.GetPerfCounter("World.BeforeShadowCommitPipe");

        /// <summary>
        /// Native callback for each object the shadow pass finds. It adds the actor's visual to the
        /// light unless the actor is already counted for this frame, cannot cast shadows, or is
        /// already cast by this light.
        /// </summary>
        private static void SceneShadowVisitor_Visit(System.IntPtr sceneObj, CONTAIN_TYPE type, System.IntPtr predicate, System.IntPtr arg)
        {
            BeforeShadowCommitPipe.Begin();

            var argGCHandle = (GCHandle)arg;
            var visitorArg = (QTreeShadowVisitorArg)argGCHandle.Target;
            var ptrCS = CCore.DllImportAPI.vSceneObjectBase_GetCSActor(sceneObj);
            if (ptrCS == IntPtr.Zero)
            {
                BeforeShadowCommitPipe.End();
                return;
            }

            var handle = (GCHandle)ptrCS;
            var act = handle.Target as CCore.World.Actor;
            if (act == null)
            {
                BeforeShadowCommitPipe.End();
                return;
            }

            // When the world allows one render per actor per frame, a second visit in the same
            // frame is dropped. LastRenderShadowFrame is stamped even when this check is off.
            if (visitorArg.OwnerWorld != null && visitorArg.OwnerWorld.ActorOneFrameOneRender)
            {
                if (act.LastRenderShadowFrame == CCore.Engine.Instance.CurRenderFrame)
                {
                    BeforeShadowCommitPipe.End();
                    return;
                }
            }
            act.LastRenderShadowFrame = CCore.Engine.Instance.CurRenderFrame;

            var flag = CCore.Scene.SceneGraph._CanCastShadow(act);
            if (flag == false)
            {
                BeforeShadowCommitPipe.End();
                return;
            }

            if (visitorArg.ShadowLight.IsCastedShadow(act) == true)
            {
                BeforeShadowCommitPipe.End();
                return;
            }

            BeforeShadowCommitPipe.End();

            Matrix m;
            if (act.Placement != null && act.Placement.GetAbsMatrix(out m))
            {
                if (act.Visual != null)
                {
                    visitorArg.ShadowLight.AddVisual(act.Visual.Layer, act.Visual, ref m, true);
                }
            }
            // Count grows even when the actor has no visual or no absolute matrix.
            visitorArg.Count++;
        }

        /// <summary>
        /// Runs one native shadow culling pass for each light that casts shadows, has a host actor
        /// and has an absolute matrix; other lights are skipped.
        /// </summary>
        public unsafe override void RenderShadow(CCore.Camera.CameraObject camera, CCore.Graphics.REnviroment env, CCore.Light.Light[] shadowLights)
        {
            if (shadowLights == null)
                return;

            foreach (var i in shadowLights)
            {
                Matrix shadowMatrix;
                if (i.ShadowType == CCore.Light.ELightShadowType.None ||
                    i.HostActor == null || !i.HostActor.Placement.GetAbsMatrix(out shadowMatrix))
                    continue;

                var visitorArg = new QTreeShadowVisitorArg();
                visitorArg.SerialId = ++TourSceneObjectSerialId;
                visitorArg.ShadowLight = i;
                float shadowCoverSize = 0;
                if (CCore.Engine.Instance.IsEditorMode)
                    shadowCoverSize = i.EditorShadowCoverSize;
                else
                    shadowCoverSize = i.GameShadowCoverSize;
                // The check gets half the configured cover size. For example, a
                // GameShadowCoverSize of 200 passes 100.
                shadowCoverSize *= 0.5f;

                visitorArg.Count = 0;
                visitorArg.OwnerWorld = this.World;
                var srgArgGChandle = GCHandle.Alloc(visitorArg);
                // The light's actor set is reset before the tour, so IsCastedShadow in the visitor
                // only sees actors added during this pass.
                i.ResetShadowActors();
                DllImportAPI.vQTreeScene_CheckShadowVisible(mScenePtr, sceneShadowVisitor_VisitEvent, (IntPtr)srgArgGChandle, i.Inner, &shadowMatrix, shadowCoverSize, camera.CameraPtr);

                srgArgGChandle.Target = null;
                srgArgGChandle.Free();
                visitorArg.ShadowLight = null;
            }
        }

        /// <summary>
        /// A class, not a struct, so the visitor's Count++ changes the same object that
        /// RenderShadow holds.
        /// </summary>
        public class QTreeShadowVisitorArg
        {
            public int Count;
            public CCore.Light.Light ShadowLight;
            public uint SerialId;
            public CCore.World.World OwnerWorld;
        }

        static SceneGraph.Delegate_SceneVisibleVisitor_Visit sceneShadowVisitor_VisitEvent = new SceneGraph.Delegate_SceneVisibleVisitor_Visit(SceneShadowVisitor_Visit);

        /// <summary>
        /// Per-pass state for the visible pass. The visitor writes ContainType, Predicate and Count
        /// back into it, which works because it is a reference type.
        /// </summary>
        public class SceneVisitorArg
        {
            public CCore.Graphics.REnviroment RenderEnv;
            public CCore.Camera.CameraObject Camera;
            public int Count;
            public int ObjCount;
            public uint SerialId;
            public long Time;
            public CONTAIN_TYPE ContainType;
            public CCore.World.World OwnerWorld;
            public System.IntPtr Predicate;
        }

        /// <summary>
        /// Native callback for each visible object. It checks for a managed Actor, applies the
        /// one-render-per-frame rule, updates the engine's render counters by game type, then
        /// commits the visual with the predicate native code supplied.
        /// </summary>
        unsafe private static void _SceneVisibleVisitor_Visit(System.IntPtr sceneObj, CONTAIN_TYPE type, System.IntPtr predicate, System.IntPtr arg)
        {
            var ptrCS = DllImportAPI.vSceneObjectBase_GetCSActor(sceneObj);
            if (ptrCS == System.IntPtr.Zero)
                return;

            var handle = (GCHandle)ptrCS;
            var pAct = handle.Target as Actor;
            if (pAct == null)
                return;

            var gHdlForArg = (GCHandle)arg;
            SceneVisitorArg param = (SceneVisitorArg)gHdlForArg.Target;

            // ContainType and Predicate are overwritten on every visit, so they always hold the
            // values of the latest object.
            param.ContainType = type;
            param.Predicate = predicate;

            if (param.OwnerWorld != null && param.OwnerWorld.ActorOneFrameOneRender)
            {
                if (pAct.LastRenderFrame == CCore.Engine.Instance.CurRenderFrame)
                    return;
            }
            // The frame stamp is written whether or not ActorOneFrameOneRender is on, so turning
            // the rule on mid-frame still sees earlier visits.
            pAct.LastRenderFrame = CCore.Engine.Instance.CurRenderFrame;

            //< 绘制
            Matrix m = Matrix.Identity;
            //< 父子矩阵
            if (!pAct.Placement.GetAbsMatrix(out m))
            {
                return;
            }

            CCore.Engine.Instance.RenderActorNumber++;
            // Only these nine game types have per-type counters; other types only add to
            // RenderActorNumber.
            switch ((CSUtility.Component.EActorGameType)pAct.GameType)
            {
                case CSUtility.Component.EActorGameType.Common:
                    CCore.Engine.Instance.RenderActor_Common_Number++;
                    break;
                case CSUtility.Component.EActorGameType.Player:
                    CCore.Engine.Instance.RenderActor_Player_Number++;
                    break;
                case CSUtility.Component.EActorGameType.Npc:
                    CCore.Engine.Instance.RenderActor_Npc_Number++;
                    break;
                case CSUtility.Component.EActorGameType.Light:
                    CCore.Engine.Instance.RenderActor_Light_Number++;
                    break;
                case CSUtility.Component.EActorGameType.Decal:
                    CCore.Engine.Instance.RenderActor_Decal_Number++;
                    break;
                case CSUtility.Component.EActorGameType.NpcInitializer:
                    CCore.Engine.Instance.RenderActor_NpcInitializer_Number++;
                    break;
                case CSUtility.Component.EActorGameType.Trigger:
                    CCore.Engine.Instance.RenderActor_Trigger_Number++;
                    break;
                case CSUtility.Component.EActorGameType.Effect:
                    CCore.Engine.Instance.RenderActor_Effect_Number++;
                    break;
                case CSUtility.Component.EActorGameType.EffectNpc:
                    CCore.Engine.Instance.RenderActor_EffectNpc_Number++;
                    break;
            }

            if (pAct.Placement != null)
            {
                if (pAct.Visual != null)
                {
                    // 渲染Visual
                    pAct.Visual.Commit(param.RenderEnv, ref m, param.Camera, param.Predicate, true);
                }
                // OnCommitVisual runs even for actors with no Visual, so actors can add their own
                // drawing.
                pAct.OnCommitVisual(param.RenderEnv, ref m, param.Camera);
            }

            param.Count++;
        }


        /// <summary>
        /// Sets up one visibility pass for this frame and lets native code cull against a camera,
        /// calling _SceneVisibleVisitor_Visit for each visible object.
        /// </summary>
        unsafe public override void RenderVisible(CCore.Camera.CameraObject camera, CCore.Graphics.REnviroment env, CCore.Light.Light[] shadowLights)
        {
            if (this.mCullingCamera == null)
                return;

            SceneVisitorArg param = new SceneVisitorArg();
            param.SerialId = ++TourSceneObjectSerialId;
            // While culling is unlocked, the render camera is culled against and is synced with
            // mCullingCamera through pridarelCamera_CopyData. Once SceneGraph.LockSceneCulling is
            // set, mCullingCamera is used instead, so the culling view stays fixed while the
            // render camera moves.
            if (SceneGraph.LockSceneCulling == false)
            {
                param.Camera = camera;
                DllImportAPI.pridarelCamera_CopyData(this.mCullingCamera.CameraPtr, camera.CameraPtr);
            }
            else
            {
                param.Camera = this.mCullingCamera;
            }
            param.Time = CCore.Engine.Instance.GetFrameMillisecond();
            param.RenderEnv = env;
            param.Count = 0;
            param.ObjCount = 0;
            param.OwnerWorld = mWorld;
            var argGCHandle = GCHandle.Alloc(param);
            // The visible check is skipped only when mLockShadowCommit is true and shadowLights is
            // not null.
            if (mLockShadowCommit == false || shadowLights == null)
            {
                DllImportAPI.vQTreeScene_CheckVisible(mScenePtr, sceneVisibleVisitor_VisitEvent, (IntPtr)argGCHandle, param.Camera.CameraPtr);
            }
            var gHdlForArg = (GCHandle)argGCHandle;
            gHdlForArg.Target = null;
            gHdlForArg.Free();
            param.RenderEnv = null;
            param.Camera = null;

            // Debug draw of the tree's bounding boxes. The last argument is 1 when only leaf nodes
            // should be shown.
            if (CCore.World.World.ShowSceneInheritBoundingBox)
            {
                DllImportAPI.vQTreeScene_DrawOccluder(ScenePtr, CCore.Engine.Instance.Client.Graphics.Device, env.DSRenderEnv, CCore.Engine.Instance.GetFrameMillisecond(), camera.CameraPtr, mOccluderMaterial.MaterialPtr, CCore.World.World.OnlyShowLeafInTreeSceneGraph ? 1 : 0);
            }
        }

        static SceneGraph.Delegate_SceneVisibleVisitor_Visit sceneVisibleVisitor_VisitEvent = new SceneGraph.Delegate_SceneVisibleVisitor_Visit(_SceneVisibleVisitor_Visit);

        /// <summary>
        /// Saves both the tree and the objects into absPath/scene, creating the folder when it is
        /// missing. These are the files LoadScene_ClientSceneOverride reads back.
        /// </summary>
        public override bool SaveScene_ClientScene(string absPath, bool forceSave)
        {
            if (mScenePtr == System.IntPtr.Zero)
                return false;

            // Pending actors are first forced into the native tree, so that none are left out of
            // the save.
            TickUntilAllObjectFixed();

            string absMapFolder = absPath + "/scene";
            if (System.IO.Directory.Exists(absMapFolder) == false)
            {
                System.IO.Directory.CreateDirectory(absMapFolder);
            }

            string qTreeFile = absMapFolder + "/treefile.dat";
            DllImportAPI.vQTreeScene_SaveQTree(mScenePtr, qTreeFile);

            string tourFile = absMapFolder + "/clientscene.dat";
            DllImportAPI.vQTreeScene_SaveScene(mScenePtr, tourFile, 1, 0, 1);

            return true;
        }

        /// <summary>
        /// Saves the objects of one game type to absPath/&lt;type name&gt;.dat, the file
        /// LoadScene_Special reads.
        /// </summary>
        public override bool SaveScene_Special(string absPath, ushort actorType, bool bForceSave)
        {
            if (this.ScenePtr == System.IntPtr.Zero)
                return false;

            TickUntilAllObjectFixed();

            string tourFile = absPath + "/" + ((CSUtility.Component.EActorGameType)actorType).ToString() + ".dat";
            DllImportAPI.vQTreeScene_SaveScene(this.mScenePtr, tourFile, 2, actorType, 0);

            return true;
        }

        public override void SetNeighborSide(uint value)
        {
        }
        public override void SwapVisiblePatches()
        {
        }

        static PerfCounter TickActorTimer = PerfCounter.GetPerfCounter("QTreeScene.TickActor");
        static PerfCounter TickActorOtherTimer = PerfCounter.GetPerfCounter("QTreeScene.AddRemove");
        /// <summary>
        /// Called every frame. It finishes pending actor loads, ticks every placed actor, and every
        /// 500 ms also runs the slower native work: ticks, out-of-scene removal and the transform
        /// flush. Exceptions are logged, not thrown.
        /// </summary>
        public override void Tick()
        {
            if (mScenePtr == System.IntPtr.Zero)
                return;
            var mstime = CCore.Engine.Instance.GetElapsedMillisecond();
            bool bCppSceneObjectTick = false;

            // Countdown for the slow path. With 16 ms frames it drops from 500 to 4 after 31
            // frames and to -12 on the 32nd, which sets the flag and resets it to 500.
            mCpp_SceneObjectTickTime -= (int)mstime;
            if(mCpp_SceneObjectTickTime <= 0)
            {
                mCpp_SceneObjectTickTime = 500;
                bCppSceneObjectTick = true;
            }

            try
            {

                TickActorTimer.Begin();
                // Tick, TickUntilAllObjectFixed and Cleanup_Override all take the same lock on
                // this scene, so they never walk the collection at the same time.
                lock (this)
                {
                    mAllSceneObjects.BeforeTick();
                    mAllSceneObjects.For_Each(
                    (key, value, argObj) =>
                    {
                        // An actor still in Begin is left for a later frame.
                        if (value.ActorIOState == CCore.World.Actor.EActorIOState.Begin)
                            return CSUtility.Support.EForEachResult.FER_Continue;

                        if (value.ActorIOState == CCore.World.Actor.EActorIOState.Loaded)
                        {
                            // Removing each handler before adding it leaves exactly one
                            // subscription, even if an actor reaches Loaded more than once.
                            value.Placement.OnLocationChanged -= ActorPlacement_OnLocationChanged;
                            value.Placement.OnRotationChanged -= ActorPlacement_OnRotationChanged;
                            value.Placement.OnScaleChanged -= ActorPlacement_OnScaleChanged;
                            value.Placement.OnLocationChanged += ActorPlacement_OnLocationChanged;
                            value.Placement.OnRotationChanged += ActorPlacement_OnRotationChanged;
                            value.Placement.OnScaleChanged += ActorPlacement_OnScaleChanged;

                            // Binds the actor to the native scene, pushes its id, flags and
                            // transform, and places it in tree nodes before marking it
                            // Add2SceneGraph. From then on it takes the tick path below.
                            AddSceneObjectSceneManager(value, mScenePtr);
                            UpdateActorCPPInfo(value);
                            CCore.DllImportAPI.vQTreeSceneObject_UpdateHostNodes(value.ActorPtr);
                            value.SetWorld(mWorld);
                            value.ActorIOState = CCore.World.Actor.EActorIOState.Add2SceneGraph;

                            return CSUtility.Support.EForEachResult.FER_Continue;
                        }
                        else
                        {
                            if (bCppSceneObjectTick)
                            {
                                DllImportAPI.vQTreeSceneObject_Tick(value.ActorPtr);

                                //处理不在当前场景中的actor
                                if (value != CCore.Engine.Instance.Client.ChiefRole && DllImportAPI.vQTreeSceneObject_IsOutofCurrentScene(value.ActorPtr) != 0)
                                {
                                    RemoveActor(value);
                                    return CSUtility.Support.EForEachResult.FER_Continue;
                                }
                            }

                            // Runs on every frame, so on slow ticks the native object is ticked
                            // twice.
                            CCore.DllImportAPI.vQTreeSceneObject_Tick(value.ActorPtr);
                            value.Tick(mstime);

                            switch ((CSUtility.Component.EActorGameType)value.GameType)
                            {
                                case CSUtility.Component.EActorGameType.Common:
                                    CCore.Engine.Instance.TickActor_Common_Number++;
                                    break;
                                case CSUtility.Component.EActorGameType.Player:
                                    CCore.Engine.Instance.TickActor_Player_Number++;
                                    break;
                                case CSUtility.Component.EActorGameType.Npc:
                                    CCore.Engine.Instance.TickActor_Npc_Number++;
                                    break;
                                case CSUtility.Component.EActorGameType.Light:
                                    CCore.Engine.Instance.TickActor_Light_Number++;
                                    break;
                                case CSUtility.Component.EActorGameType.Decal:
                                    CCore.Engine.Instance.TickActor_Decal_Number++;
                                    break;
                                case CSUtility.Component.EActorGameType.NpcInitializer:
                                    CCore.Engine.Instance.TickActor_NpcInitializer_Number++;
                                    break;
                                case CSUtility.Component.EActorGameType.Trigger:
                                    CCore.Engine.Instance.TickActor_Trigger_Number++;
                                    break;
                                case CSUtility.Component.EActorGameType.Effect:
                                    CCore.Engine.Instance.TickActor_Effect_Number++;
                                    break;
                                case CSUtility.Component.EActorGameType.EffectNpc:
                                    CCore.Engine.Instance.TickActor_EffectNpc_Number++;
                                    break;
                            }
                        }
                        return CSUtility.Support.EForEachResult.FER_Continue;
                    }, null);
                    mAllSceneObjects.AfterTick();
                }
                TickActorTimer.End();

                TickActorOtherTimer.Begin();
                // Queued transforms reach native code only on slow ticks, so a moved actor's AABB
                // and location in the tree can lag by up to about 500 ms.
                if(bCppSceneObjectTick)
                {
                    lock (mNeedUpdateTransInfoActors)
                    {
                        foreach (var i in mNeedUpdateTransInfoActors)
                        {
                            UpdateActorTransInfo(i.Value);
                        }
                        mNeedUpdateTransInfoActors.Clear();
                    }
                }
                TickActorOtherTimer.End();
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine(ex.ToString(), true);
                CCore.Log.FileLog.WriteLine((ex.StackTrace), true);
            }
        }

        /// <summary>
        /// Blocking version of Tick's load step, used before saving. It sleeps in 50 ms steps until
        /// each actor leaves Begin and then binds every Loaded actor, all while holding the scene
        /// lock.
        /// </summary>
        public void TickUntilAllObjectFixed()
        {
            lock (this)
            {
                mAllSceneObjects.BeforeTick();
                mAllSceneObjects.For_Each(
                    (key, value, argObj) =>
                    {
                        while (value.ActorIOState == CCore.World.Actor.EActorIOState.Begin)
                        {
                            System.Threading.Thread.Sleep(50);
                        }

                        if (value.ActorIOState == CCore.World.Actor.EActorIOState.Loaded)
                        {
                            value.Placement.OnLocationChanged -= ActorPlacement_OnLocationChanged;
                            value.Placement.OnRotationChanged -= ActorPlacement_OnRotationChanged;
                            value.Placement.OnScaleChanged -= ActorPlacement_OnScaleChanged;
                            value.Placement.OnLocationChanged += ActorPlacement_OnLocationChanged;
                            value.Placement.OnRotationChanged += ActorPlacement_OnRotationChanged;
                            value.Placement.OnScaleChanged += ActorPlacement_OnScaleChanged;

                            AddSceneObjectSceneManager(value, mScenePtr);
                            UpdateActorCPPInfo(value);
                            CCore.DllImportAPI.vQTreeSceneObject_UpdateHostNodes(value.ActorPtr);
                            CCore.DllImportAPI.vQTreeSceneObject_Tick(value.ActorPtr);
                            value.SetWorld(mWorld);
                            value.ActorIOState = CCore.World.Actor.EActorIOState.Add2SceneGraph;

                            return CSUtility.Support.EForEachResult.FER_Continue;
                        }

                        return CSUtility.Support.EForEachResult.FER_Continue;
                    }, null);
            }
        }
        /// <summary>
        /// Copies the managed actor's Id, SceneFlag and GameType into its native object, then its
        /// transform. It returns at once for a null actor or one with no native pointer.
        /// </summary>
        private void UpdateActorCPPInfo(CCore.World.Actor actor)
        {
            if (actor == null || actor.ActorPtr == System.IntPtr.Zero)
                return;

            unsafe
            {
                //刷新ID
                Guid id = actor.Id;
                CCore.DllImportAPI.vSceneObjectBase_SetID(actor.ActorPtr, &id);

                //刷新SceneFlag
                CCore.DllImportAPI.vSceneObjectBase_SetSceneFlag(actor.ActorPtr, (byte)actor.SceneFlag);

                CCore.DllImportAPI.vSceneObjectBase_SetGameType(actor.ActorPtr, actor.GameType);
            }

            UpdateActorTransInfo(actor);
        }
        /// <summary>
        /// Pushes the actor's AABB and location to native code. The tree uses the AABB to decide
        /// which nodes hold the actor.
        /// </summary>
        private unsafe void UpdateActorTransInfo(CCore.World.Actor actor)
        {
            //刷新AABB
            Vector3 aabbMax = Vector3.Zero;
            Vector3 aabbMin = Vector3.Zero;
            actor.GetAABB(ref aabbMin, ref aabbMax);
            CCore.DllImportAPI.vSceneObjectBase_SetAABB(actor.ActorPtr, &aabbMin, &aabbMax);

            //刷新Location，场景树不会排序，没影响
            Vector3 sortLoc = actor.Placement.GetLocation();
            CCore.DllImportAPI.vSceneObjectBase_SetLocation(actor.ActorPtr, &sortLoc);

            // Only in editor mode is the actor placed again in tree nodes after a change; in game
            // mode the nodes chosen when it was added stay as they are.
            if (CCore.Engine.Instance.IsEditorMode)
            {
                //变动AABB后，需要刷新CppActor的HostNode
                CCore.DllImportAPI.vQTreeSceneObject_UpdateHostNodes(actor.ActorPtr);
            }
        }

        /// <summary>
        /// Placement handlers only queue the actor by Id under a lock; Tick applies the update
        /// later. Repeated moves before a flush collapse into one entry.
        /// </summary>
        private void ActorPlacement_OnLocationChanged(CSUtility.Component.IPlacement placement, ref SlimDX.Vector3 loc)
        {
            var tar = placement.GetActor() as Actor;
            lock (mNeedUpdateTransInfoActors)
            {
                if (!mNeedUpdateTransInfoActors.ContainsKey(tar.Id))
                    mNeedUpdateTransInfoActors[tar.Id] = tar;
            }
        }

        private void ActorPlacement_OnRotationChanged(CSUtility.Component.IPlacement placement, ref SlimDX.Quaternion rot)
        {
            var tar = placement.GetActor() as Actor;
            lock (mNeedUpdateTransInfoActors)
            {
                if (!mNeedUpdateTransInfoActors.ContainsKey(tar.Id))
                    mNeedUpdateTransInfoActors[tar.Id] = tar;
            }
        }

        private void ActorPlacement_OnScaleChanged(CSUtility.Component.IPlacement placement, ref SlimDX.Vector3 scale)
        {
            var tar = placement.GetActor() as Actor;
            lock (mNeedUpdateTransInfoActors)
            {
                if (!mNeedUpdateTransInfoActors.ContainsKey(tar.Id))
                    mNeedUpdateTransInfoActors[tar.Id] = tar;
            }
        }

        /// <summary>
        /// Milliseconds left until the next slow tick; it starts at 500, so the first slow tick
        /// comes half a second after load.
        /// </summary>
        int mCpp_SceneObjectTickTime = 500;
        /// <summary>
        /// Actors whose placement changed since the last slow tick, keyed by Id. The lock guards it
        /// because placement events and Tick both use it.
        /// </summary>
        Dictionary<Guid, CCore.World.Actor> mNeedUpdateTransInfoActors = new Dictionary<Guid, CCore.World.Actor>();

        /// <summary>
        /// Attaches an actor to the native scene. The chief role's native object is pointed at this
        /// scene first. Actors flagged ForEditor return false before OnEnterScene and binding; the
        /// callers here ignore the return value.
        /// </summary>
        private bool AddSceneObjectSceneManager(Actor act, System.IntPtr scene)
        {
            Client client = Engine.Instance.Client;
            if (client.MainWorld != null && act == client.ChiefRole)
            {
                if (CCore.DllImportAPI.vSceneObjectBase_GetScene(act.ActorPtr) != scene)
                {
                    CCore.DllImportAPI.vSceneObjectBase_SetScene(act.ActorPtr, scene);
                }
            }

            if (act.HasFlag(CSUtility.Component.ActorInitBase.EActorFlag.ForEditor))
            {
                return false;
            }

            act.OnEnterScene(mWorld);
            // Breaks into an attached debugger when asked to bind to a scene other than this one.
            if (scene != mScenePtr)
            {
                System.Diagnostics.Debugger.Break();
            }
            SceneObjectBase.Bind2SceneGraph(this.World, act, scene);
            if (act.Visual != null)
            {
                // Gives every part of the visual a hit proxy made from the actor Id, so picking
                // can map back to the actor.
                act.Visual.SetHitProxyAll(CCore.Graphics.HitProxyMap.Instance.GenHitProxy(act.Id));
            }
            return true;
        }
        public override bool TravelTo(float x, float z)
        {
            return true;
        }

        /// <summary>
        /// Releases actors that reached the scene graph: each is detached from native nodes, told
        /// it left, cleaned up and unbound from the world. Actors still in Begin or Loaded skip all
        /// of this but are still dropped by Clear. Finally the scene's own GCHandle is freed and
        /// the scene is marked invalid.
        /// </summary>
        protected override void Cleanup_Override()
        {
            lock (this)
            {
                mAllSceneObjects.For_Each(
                    (key, value, argObj) =>
                    {
                        if (value.ActorIOState == CCore.World.Actor.EActorIOState.Begin)
                            return CSUtility.Support.EForEachResult.FER_Continue;

                        if (value.ActorIOState == CCore.World.Actor.EActorIOState.Loaded)
                        {
                            return CSUtility.Support.EForEachResult.FER_Continue;
                        }

                        if (mScenePtr != System.IntPtr.Zero)
                        {
                        System.IntPtr scenePointer = value.ActorPtr;
                        // The native object is pointed back at this scene before removal, so the
                        // node removal acts on this tree.
                        if (CCore.DllImportAPI.vSceneObjectBase_GetScene(scenePointer) != mScenePtr)
                        {
                            CCore.DllImportAPI.vSceneObjectBase_SetScene(scenePointer, mScenePtr);
                        }
                        CCore.DllImportAPI.vQTreeSceneObject_RemoveFromAllReferNodes(scenePointer);
                            value.OnRemoveFromScene(mWorld);
                            // A count other than 1 after removal is only logged.
                            int refCount = CCore.DllImportAPI.vQTreeSceneObject_GetRefCount(scenePointer);
                            if (refCount != 1)
                            {
                                Log.FileLog.WriteLine(string.Format("Actor的RefCount={0}", refCount), true);
                            }
                        }
                        value.Cleanup();
                        value.SetWorld(null);

                        return CSUtility.Support.EForEachResult.FER_Continue;
                    }, null);
                mAllSceneObjects.Clear();
            }
            if (mCsHandle.IsAllocated)
                mCsHandle.Free();
            mIsValid = false;
        }


        /// <summary>
        /// Returns the native pointer of an already registered actor, or IntPtr.Zero when the Id is
        /// unknown.
        /// </summary>
        protected System.IntPtr CheckSceneObjectExist(Guid id)
        {
            Actor tar = this.mAllSceneObjects.FindObj(id);
            if (tar == null)
                return System.IntPtr.Zero;
            return tar.ActorPtr;
        }

        /// <summary>
        /// Native callback used while loading objects. csharpScene is the GCHandle this scene
        /// passed to vQTreeScene_New and id points to a 16-byte Guid. A known Guid returns the
        /// existing native object with bIsNewObject set to 0. Otherwise an Actor of the type named
        /// by the ANSI string strName is created in Loading state. An unknown type, or a scene
        /// pointer other than this one, returns IntPtr.Zero.
        /// </summary>
        public override unsafe System.IntPtr CreateSceneObject(System.IntPtr id, System.IntPtr strName, System.IntPtr scene, ref int bIsNewObject, System.IntPtr csharpScene)
        {
            var gStruct = (GCHandle)csharpScene;
            var pTour = gStruct.Target as QTreeScene;

            Guid guid = *(Guid*)(id.ToPointer());
            Actor pAct = null;

            System.IntPtr pRes = pTour.CheckSceneObjectExist(guid);
            if (pRes != System.IntPtr.Zero)
            {
                bIsNewObject = 0;
                return pRes;
            }

            bIsNewObject = 1;
            Type aType = CSUtility.Program.GetTypeFromSaveString(System.Runtime.InteropServices.Marshal.PtrToStringAnsi(strName), CSUtility.Support.ClassInfoManager.CSType);
            if (aType != null)
            {
                pAct = (Actor)System.Activator.CreateInstance(aType);
                pAct.InitializeActorPtr(this.SceneGraphType);
                pAct.ActorIOState = CCore.World.Actor.EActorIOState.Loading;
            }
            else
            {
                return System.IntPtr.Zero;
            }

            DllImportAPI.vSceneObjectBase_SetScene(pAct.ActorPtr, scene);
            if (scene != pTour.mScenePtr)
            {
                Log.FileLog.WriteLine("QTreeScene CreateSceneObject SetScene: mScenePtr = null", true);
                return System.IntPtr.Zero;
            }
            // The new actor stays in Loading here; it is added to the tree in Tick once its state
            // becomes Loaded.
            mAllSceneObjects.Add(guid, pAct);

            return pAct.ActorPtr;
        }

        /// <summary>
        /// Rebuilds the scene from disk. It calls Cleanup, creates a native scene that holds a
        /// handle back to this object, hooks the create and load-finish callbacks, loads the tree
        /// and reads its info back, then loads the static objects. It returns false as soon as a
        /// native load fails.
        /// </summary>
        protected override unsafe bool LoadScene_ClientSceneOverride(string mapPath, string name)
        {
            Cleanup();
            
            // new c++场景对象
            mCsHandle = GCHandle.Alloc(this);
            mScenePtr = DllImportAPI.vQTreeScene_New((IntPtr)mCsHandle);

            // The create callback must be set before LoadScene, because loading the static objects
            // calls it for each object.
            DllImportAPI.vSceneGraph_SetCreateSceneObjectEvent(mScenePtr, mCreateSceneObjectEvent);
            DllImportAPI.vSceneGraph_SetSceneObjectLoadFinishEvent(mScenePtr, mSceneObjectLoadFinishEvent);

            //加载QTree
            string qTreeFile = mapPath + "/scene/treefile.dat";
            if (DllImportAPI.vQTreeScene_LoadQTree(mScenePtr, qTreeFile) == 0)
                return false;

            //获得场景管理器相关信息
            fixed (vQTreeSceneInfo* pInfo = &mQTreeSceneInfo.Info)
            {
                DllImportAPI.vQTreeScene_GetSceneInfo(this.mScenePtr, pInfo);
            }

            //加载静态场景对象
            string staticObjPath;
            staticObjPath = mapPath + "/scene/clientscene.dat";
            if (DllImportAPI.vQTreeScene_LoadScene(this.mScenePtr, staticObjPath, 1) == 0)
                return false;

            mCullingCamera = new CCore.Camera.CameraObject();
            mCullingCamera.Initialize(new CCore.Camera.CameraInit());
            mIsValid = true;
            return true;
        }

        protected override bool Create_Override(string absMapFolder, SceneGraphInfo info, CCore.World.World hostWorld)
        {
            return true;
        }

        /// <summary>
        /// Creates an empty native scene from info, which is expected to be a QTreeSceneInfo. It
        /// sets up the culling camera and loads the occluder material used by RenderVisible.
        /// </summary>
        unsafe protected override bool Initialize_Override(string absMapFolder, SceneGraphInfo info, CCore.World.World hostWorld)
        {
            mQTreeSceneInfo = info as QTreeSceneInfo;

            mCsHandle = GCHandle.Alloc(this);
            mScenePtr = DllImportAPI.vQTreeScene_New((IntPtr)mCsHandle);

            fixed (vQTreeSceneInfo* pInfo = &mQTreeSceneInfo.Info)
            {
                DllImportAPI.vQTreeScene_Initialize(mScenePtr, pInfo);
            }

            mCullingCamera = new CCore.Camera.CameraObject();
            mCullingCamera.Initialize(new CCore.Camera.CameraInit());

            mOccluderMaterial = Engine.Instance.Client.Graphics.MaterialMgr.LoadTechnique(
				CSUtility.Support.IFileConfig.SceneBoundboxTechnique);

            mIsValid = true;

            
            return true;
        }

        /// <summary>
        /// Pushes the current scene info to native code and rebuilds the quadtree; force is passed
        /// on as 1 or 0. It then rebuilds visibility volumes against the new tree.
        /// </summary>
        public override unsafe void GenerateSceneGraph(bool force)
        {
            fixed (vQTreeSceneInfo* pInfo = &QTreeSceneInfo.Info)
            {
                DllImportAPI.vQTreeScene_SetSceneInfo(ScenePtr, pInfo);
            }
            CCore.DllImportAPI.vQTreeScene_GenerateQTree(this.ScenePtr, force ? 1 : 0);

            //重新生成Vistv
            ProcessActors((ushort)CSUtility.Component.EActorGameType.PreCheckVisibilityVolume, (actor) =>
            {
                var vActor = actor as PreCheckVisibilityVolumeActor_QTree;
                if (vActor != null)
                    vActor.Build();
            });

            //更新真实场景数据
            float mapStartX = 0, mapStartY = 0, mapStartZ = 0;
            float mapSizeX = 0, mapSizeY = 0, mapSizeZ = 0;

            // The world's map bounds are updated only when native code reports a size; otherwise
            // WorldInit keeps its earlier values.
            if (DllImportAPI.vQTreeScene_GetSceneSize(ScenePtr, &mapStartX, &mapStartY, &mapStartZ, &mapSizeX, &mapSizeY, &mapSizeZ) != 0)
            {
                World.WorldInit.MapStartX = mapStartX;
                World.WorldInit.MapStartY = mapStartY;
                World.WorldInit.MapStartZ = mapStartZ;
                World.WorldInit.MapSizeX = mapSizeX;
                World.WorldInit.MapSizeY = mapSizeY;
                World.WorldInit.MapSizeZ = mapSizeZ;
            }
        }

        #endregion
    }
}
