/*
 * The world in play: its actors by id, ticked each frame, with the terrain, the scene graph its
 * WorldInit names and the map folder it was loaded from.
 */
using System;
using System.Collections.Generic;

namespace CCore.World
{
    /// <summary>
    /// Each actor is held twice: in mActors by id and in mTickList in the order it was added. Both
    /// change together under a lock on mActors. Every walk over the actors goes through the copy
    /// GetActors returns, so adding or removing actors during a walk does not disturb it.
    /// </summary>
    public class World
    {
        Dictionary<Guid, Actor> mActors = new Dictionary<Guid, Actor>();
        List<Actor> mTickList = new List<Actor>();

        public static bool ShowSceneInheritBoundingBox = false;
        public static bool OnlyShowLeafInTreeSceneGraph = false;

        public Guid WorldId { get; private set; }
        /// <summary>
        /// True until LoadWorld or a successful AddActor; Clear sets it back.
        /// </summary>
        public bool IsNullWorld { get; set; } = true;
        public bool ActorOneFrameOneRender { get; set; } = true;
        public Terrain.Terrain Terrain { get; } = new Terrain.Terrain();
        public Scene.SceneGraph SceneGraph { get; set; }
        public Camera.CameraObject Camera { get; set; }
        public WorldInit WorldInit { get; private set; }
        public List<object> PostProceses { get; } = new List<object>();
        public string WorldLastLoadedAbsFolder { get; set; } = "";

        public World()
        {
        }

        public World(Guid id)
        {
            WorldId = id;
        }

        /// <summary>
        /// The folder the world was last loaded from, followed by subFolder.
        /// </summary>
        public string GetWorldLastLoadedAbsFolder(string subFolder = "")
        {
            // Plain concatenation with no separator added: "maps/town/" and "sky" give
            // "maps/town/sky", while "maps/town" would give "maps/townsky".
            return WorldLastLoadedAbsFolder + subFolder;
        }

        /// <summary>
        /// Only stores the init; it must come before Initialize(absFolder, name), which reads its
        /// SceneGraphInfo.
        /// </summary>
        public bool Initialize(WorldInit init)
        {
            WorldInit = init;
            return true;
        }

        /// <summary>
        /// Makes the scene graph the WorldInit names for the map folder.
        /// </summary>
        public bool Initialize(string absFolder, string name)
        {
            // With no init or no SceneGraphInfo nothing is made, SceneGraph keeps its old value,
            // and the call still returns true.
            var info = WorldInit != null ? WorldInit.SceneGraphInfo : null;
            if (info != null)
            {
                // The as cast gives null for a type that is not a SceneGraph, and the ?. then
                // skips Initialize.
                SceneGraph = Activator.CreateInstance(info.GetSceneGraphType()) as Scene.SceneGraph;
                SceneGraph?.Initialize(absFolder, info, this);
            }
            return true;
        }

        /// <summary>
        /// Loads the map of that folder: clears the actors and remembers the folder.
        /// </summary>
        public bool LoadWorld(string absFolder, string name)
        {
            // Clear runs first, so every actor added before is cleaned up and dropped before the
            // new scene loads.
            Clear();
            WorldLastLoadedAbsFolder = absFolder ?? "";
            // Without a scene graph, only the folder is recorded.
            if (SceneGraph != null)
                SceneGraph.LoadScene_ClientScene(absFolder, name);
            IsNullWorld = false;
            return true;
        }

        public bool AddActor(Actor actor)
        {
            if (actor == null)
                return false;
            lock (mActors)
            {
                // An actor whose id is already present is refused: false is returned, the first
                // actor stays, and no callbacks run.
                if (mActors.ContainsKey(actor.Id))
                    return false;
                mActors[actor.Id] = actor;
                mTickList.Add(actor);
            }
            // These run outside the lock, once the actor can already be found by id.
            actor.SetWorld(this);
            actor.OnEnterScene(this);
            IsNullWorld = false;
            return true;
        }

        public bool AddEditorActor(Actor actor)
        {
            return AddActor(actor);
        }

        public bool RemoveActor(Actor actor, bool cleanup = false)
        {
            if (actor == null)
                return false;
            if (!RemoveActor(actor.Id))
                return false;
            // Cleanup runs only when the id was found and removed.
            if (cleanup)
                actor.Cleanup();
            return true;
        }

        public bool RemoveActor(Guid id)
        {
            Actor actor;
            lock (mActors)
            {
                if (!mActors.TryGetValue(id, out actor))
                    return false;
                mActors.Remove(id);
                mTickList.Remove(actor);
            }
            actor.OnRemoveFromScene(this);
            // The actor's world is cleared only if it still points at this world.
            if (actor.World == this)
                actor.SetWorld(null);
            return true;
        }

        /// <summary>
        /// The actor of that id, among those added and those the scene graph loaded.
        /// </summary>
        public Actor FindActor(Guid id)
        {
            Actor actor;
            lock (mActors)
            {
                if (mActors.TryGetValue(id, out actor))
                    return actor;
            }
            // The scene graph is asked only when the id is not among the added actors.
            return SceneGraph != null ? SceneGraph.FindActor(ref id) : null;
        }

        public List<Actor> GetActors()
        {
            lock (mActors)
            {
                return new List<Actor>(mTickList);
            }
        }

        /// <summary>
        /// The actors whose scene node carries the tag (CCore.Mesh.ENodeTagType).
        /// </summary>
        public List<Actor> GetActors(UInt16 nodeTag)
        {
            var result = GetActors();
            // Only the Mesh tag filters, keeping MeshActor instances; any other tag returns every
            // actor.
            if (nodeTag == (UInt16)CCore.Mesh.ENodeTagType.Mesh)
                result.RemoveAll(a => !(a is MeshActor));
            return result;
        }

        /// <summary>
        /// The actors of that game type (CSUtility.Component.EActorGameType as a number, 0 for
        /// every type) whose location lies in the box min..max.
        /// </summary>
        public List<Actor> GetActors(ref SlimDX.Vector3 min, ref SlimDX.Vector3 max, UInt16 gameType)
        {
            var result = new List<Actor>();
            foreach (var actor in GetActors())
            {
                // Bounds are inclusive: with min (0,0,0) and max (10,10,10), an actor at (10,5,0)
                // is kept and one at (10.1,5,0) is not. Actors without a Placement are skipped.
                if (gameType != 0 && actor.GameType != gameType)
                    continue;
                if (actor.Placement == null)
                    continue;
                var loc = actor.Placement.GetLocation();
                if (loc.X >= min.X && loc.X <= max.X && loc.Y >= min.Y && loc.Y <= max.Y && loc.Z >= min.Z && loc.Z <= max.Z)
                    result.Add(actor);
            }
            return result;
        }

        public void Tick()
        {
            Tick(Engine.Instance.GetElapsedMillisecond());
        }

        public void Tick(long elapsedMillisecond)
        {
            // The scene graph ticks before the actors, and each actor gets the same elapsed time;
            // TickActorNumber grows by one per actor.
            SceneGraph?.Tick();
            foreach (var actor in GetActors())
            {
                actor.Tick(elapsedMillisecond);
                Engine.Instance.TickActorNumber++;
            }
        }

        /// <summary>
        /// Hands each shown actor's visual to the environment of the render parameters.
        /// </summary>
        public void Render2Enviroment(WorldRenderParam param)
        {
            if (param == null || param.Enviroment == null)
                return;
            var eye = param.Enviroment.Camera;
            foreach (var actor in GetActors())
            {
                if (actor.Visual == null || !actor.Visual.Visible)
                    continue;
                // An actor without a placement is drawn with the identity matrix.
                var m = actor.mPlacement != null ? actor.mPlacement.mMatrix : SlimDX.Matrix.Identity;
                actor.Visual.Commit(param.Enviroment, ref m, eye, IntPtr.Zero, true);
                actor.OnCommitVisual(param.Enviroment, ref m, eye);
                Engine.Instance.RenderActorNumber++;
            }
        }

        public void Clear()
        {
            // Each actor is cleaned up before the lists are emptied; unlike RemoveActor, neither
            // OnRemoveFromScene nor SetWorld(null) is called.
            foreach (var actor in GetActors())
                actor.Cleanup();
            lock (mActors)
            {
                mActors.Clear();
                mTickList.Clear();
            }
            IsNullWorld = true;
        }

        public void Cleanup()
        {
            // Actors go first, then the scene graph, which is dropped, then the terrain, which
            // stays as the same object since the property has no setter.
            Clear();
            SceneGraph?.Cleanup();
            SceneGraph = null;
            Terrain.Cleanup();
        }
    }
}
