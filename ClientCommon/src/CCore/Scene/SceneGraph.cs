/*
 * The base of a world's scene graphs: the native scene, the world it serves, the callbacks the
 * native scene makes when it loads objects, and the queries (actors by type or range, line
 * checks) and render passes a scene graph answers. SceneObjectBase binds an actor's native scene
 * object to a scene.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CCore.World;
using SlimDX;

namespace CCore.Scene
{
    /// <summary>
    /// Create and Initialize store the host world and the SceneGraphType before calling the
    /// subclass override, so the override can already read World and SceneGraphType. Cleanup runs
    /// the subclass cleanup first and then releases the native scene.
    /// </summary>
    public abstract class SceneGraph
    {
        public delegate void Delegate_SceneVisibleVisitor_Visit(IntPtr sceneObj, CONTAIN_TYPE type, IntPtr predicate, IntPtr arg);
        /// <summary>
        /// csharpScene is the IntPtr form of a GCHandle to the managed SceneGraph.
        /// OnCreateSceneObject turns it back into the object, and bIsNewObject is written back
        /// through the ref.
        /// </summary>
        public delegate IntPtr Delegate_CreateSceneObject(IntPtr id, IntPtr strName, IntPtr scene, ref int bIsNewObject, IntPtr csharpScene);
        public delegate void Delegate_SceneObjectLoadFinish(IntPtr sceneObj, IntPtr csharpScene);
        public delegate void Delegate_SceneGraph_LoadProgressReport(IntPtr percent);

        /// <summary>
        /// Held here while the native scene reports load progress to it.
        /// </summary>
        public Delegate_SceneGraph_LoadProgressReport mSceneLoadProgressReportEvent;

        /// <summary>
        /// Static, so one flag is shared by every scene graph in the process rather than held per
        /// scene.
        /// </summary>
        public static bool LockSceneCulling = false;

        /// <summary>
        /// Zero until a subclass sets it. Cleanup releases it and sets it back to zero, so a second
        /// Cleanup call skips the release.
        /// </summary>
        protected IntPtr mScenePtr = IntPtr.Zero;
        public IntPtr ScenePtr
        {
            get { return mScenePtr; }
        }

        protected World.World mWorld;
        public World.World World
        {
            get { return mWorld; }
        }

        protected bool mIsValid = false;
        public bool IsValid
        {
            get { return mIsValid; }
        }

        protected bool mLockShadowCommit = false;
        public byte SceneGraphType { get; protected set; }

        /// <summary>
        /// These static fields keep both callback delegates reachable for as long as the type is
        /// loaded, which a delegate must be while native code can still call it.
        /// </summary>
        protected static Delegate_CreateSceneObject mCreateSceneObjectEvent = OnCreateSceneObject;
        protected static Delegate_SceneObjectLoadFinish mSceneObjectLoadFinishEvent = OnSceneObjectLoadFinish;

        /// <summary>
        /// Dispatches the native create request to the SceneGraph the handle points at. If the
        /// handle's target is not a SceneGraph, it returns IntPtr.Zero instead of a scene object.
        /// </summary>
        static IntPtr OnCreateSceneObject(IntPtr id, IntPtr strName, IntPtr scene, ref int bIsNewObject, IntPtr csharpScene)
        {
            var graph = GCHandle.FromIntPtr(csharpScene).Target as SceneGraph;
            if (graph == null)
                return IntPtr.Zero;
            return graph.CreateSceneObject(id, strName, scene, ref bIsNewObject, csharpScene);
        }

        /// <summary>
        /// Finds the actor through the GCHandle pointer stored on the native scene object and does
        /// nothing when that pointer is zero. Only an actor in the Loading state moves to Loaded,
        /// so an actor in any other state keeps it.
        /// </summary>
        static void OnSceneObjectLoadFinish(IntPtr sceneObj, IntPtr csharpScene)
        {
            var actPtr = DllImportAPI.vSceneObjectBase_GetCSActor(sceneObj);
            if (actPtr == IntPtr.Zero)
                return;
            var act = GCHandle.FromIntPtr(actPtr).Target as Actor;
            if (act != null && act.ActorIOState == Actor.EActorIOState.Loading)
                act.ActorIOState = Actor.EActorIOState.Loaded;
        }

        /// <summary>
        /// Whether the actor's visual casts a shadow.
        /// </summary>
        public static bool _CanCastShadow(Actor act)
        {
            // A missing or non-ActorInit init counts as casting. For example, a visible visual
            // with a null init returns true, a hidden visual returns false, and a visible one
            // whose ActorInit has CastShadow false returns false.
            var init = act.ActorInit as ActorInit;
            return act.Visual != null && act.Visual.Visible && (init == null || init.CastShadow);
        }

        public bool Create(string absMapFolder, SceneGraphInfo info, World.World hostWorld)
        {
            // Set before the override runs because the override receives hostWorld but may read
            // mWorld or SceneGraphType through other members.
            mWorld = hostWorld;
            SceneGraphType = info.SceneGraphType;
            return Create_Override(absMapFolder, info, hostWorld);
        }

        public bool Initialize(string absMapFolder, SceneGraphInfo info, World.World hostWorld)
        {
            // Same preparation as Create: the world and scene type are in place before
            // Initialize_Override runs.
            mWorld = hostWorld;
            SceneGraphType = info.SceneGraphType;
            return Initialize_Override(absMapFolder, info, hostWorld);
        }

        public bool LoadScene_ClientScene(string mapPath, string name)
        {
            return LoadScene_ClientSceneOverride(mapPath, name);
        }

        public void Cleanup()
        {
            // The subclass cleans up first, while mScenePtr is still valid. Releasing the native
            // scene before this call would leave the override with a released pointer.
            Cleanup_Override();
            if (mScenePtr != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mScenePtr);
                mScenePtr = IntPtr.Zero;
            }
        }

        protected abstract bool Create_Override(string absMapFolder, SceneGraphInfo info, World.World hostWorld);
        protected abstract bool Initialize_Override(string absMapFolder, SceneGraphInfo info, World.World hostWorld);
        protected abstract bool LoadScene_ClientSceneOverride(string mapPath, string name);
        protected abstract void Cleanup_Override();

        public abstract IntPtr CreateSceneObject(IntPtr id, IntPtr strName, IntPtr scene, ref int bIsNewObject, IntPtr csharpScene);
        public abstract bool AddActor(Actor act);
        public abstract bool RemoveActor(Actor act);
        public abstract void RemoveAllActor();
        public abstract Actor FindActor(ref Guid id);
        public abstract int GetActorCount();
        public abstract List<Actor> GetActors(ushort actorType);
        public abstract List<Actor> GetActors(ref Vector3 vStart, ref Vector3 vEnd, ushort actorType);
        public abstract void ProcessActors(ushort actorType, Action<Actor> process);
        public abstract bool LineCheck(ref Vector3 start, ref Vector3 end, ref CSUtility.Support.stHitResult result);
        public abstract bool LineCheck(ref Vector3 start, ref Vector3 end, ref CSUtility.Support.stHitResult result, List<Actor> exceptActor);
        public abstract bool LoadScene_Special(string absPath, ushort actorType);
        public abstract bool SaveScene_ClientScene(string absPath, bool forceSave);
        public abstract bool SaveScene_Special(string absPath, ushort actorType, bool bForceSave);
        public abstract bool RenderNavigation(uint navLvlX, uint navLvlZ, float startX, float startZ, float endX, float endZ, Navigation.NavigationAssist nav);
        public abstract bool RenderServerHeightMap(uint lvlX, uint lvlZ, Support.ServerAltitudeAssist shm);
        public abstract void RenderPredicate(Graphics.DeviceContext context);
        public abstract void RenderShadow(Camera.CameraObject camera, Graphics.REnviroment env, Light.Light[] shadowLights);
        public abstract void RenderVisible(Camera.CameraObject camera, Graphics.REnviroment env, Light.Light[] shadowLights);
        public abstract void SetNeighborSide(uint value);
        public abstract void SwapVisiblePatches();
        public abstract void Tick();
        public abstract bool TravelTo(float x, float z);
        public abstract void GenerateSceneGraph(bool force);
    }

    public class SceneObjectBase
    {
        /// <summary>
        /// Puts the actor's native scene object into the native scene and the actor into the
        /// world.
        /// </summary>
        public static void Bind2SceneGraph(World.World world, Actor act, IntPtr scene)
        {
            // The native scene is reassigned only when the actor has a native object that is not
            // already in this scene, so an actor already bound is left alone. SetWorld runs in
            // every case, including for an actor with no native object.
            if (act.ActorPtr != IntPtr.Zero && DllImportAPI.vSceneObjectBase_GetScene(act.ActorPtr) != scene)
                DllImportAPI.vSceneObjectBase_SetScene(act.ActorPtr, scene);
            act.SetWorld(world);
        }
    }

    /// <summary>
    /// The settings of a world's one quad-tree scene (the default scene graph of a WorldInit).
    /// </summary>
    public class SingleSceneGraphInfo : QTreeScene.QTreeSceneInfo
    {
    }
}
