/*
 * The world in play: its actors by id, ticked each frame, with the terrain and the scene graph.
 */
using System;
using System.Collections.Generic;

namespace CCore.World
{
    public class World
    {
        Dictionary<Guid, Actor> mActors = new Dictionary<Guid, Actor>();
        List<Actor> mTickList = new List<Actor>();

        public bool IsNullWorld { get; set; } = true;
        public Terrain.Terrain Terrain { get; } = new Terrain.Terrain();
        public Scene.SceneGraph SceneGraph { get; set; }
        public Camera.CameraObject Camera { get; set; }
        public string WorldLastLoadedAbsFolder { get; set; } = "";

        public string GetWorldLastLoadedAbsFolder()
        {
            return WorldLastLoadedAbsFolder;
        }

        public bool AddActor(Actor actor)
        {
            if (actor == null)
                return false;
            lock (mActors)
            {
                if (mActors.ContainsKey(actor.Id))
                    return false;
                mActors[actor.Id] = actor;
                mTickList.Add(actor);
            }
            actor.World = this;
            IsNullWorld = false;
            return true;
        }

        public bool AddEditorActor(Actor actor)
        {
            return AddActor(actor);
        }

        public void RemoveActor(Actor actor)
        {
            if (actor == null)
                return;
            RemoveActor(actor.Id);
        }

        public void RemoveActor(Guid id)
        {
            Actor actor;
            lock (mActors)
            {
                if (!mActors.TryGetValue(id, out actor))
                    return;
                mActors.Remove(id);
                mTickList.Remove(actor);
            }
            if (actor.World == this)
                actor.World = null;
        }

        public Actor FindActor(Guid id)
        {
            lock (mActors)
            {
                Actor actor;
                mActors.TryGetValue(id, out actor);
                return actor;
            }
        }

        public List<Actor> GetActors()
        {
            lock (mActors)
            {
                return new List<Actor>(mTickList);
            }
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
                if (gameType != 0 && actor.ActorInit != null && (UInt16)actor.ActorInit.GameType != gameType)
                    continue;
                if (actor.Placement == null)
                    continue;
                var loc = actor.Placement.GetLocation();
                if (loc.X >= min.X && loc.X <= max.X && loc.Y >= min.Y && loc.Y <= max.Y && loc.Z >= min.Z && loc.Z <= max.Z)
                    result.Add(actor);
            }
            return result;
        }

        public void Tick(long elapsedMillisecond)
        {
            foreach (var actor in GetActors())
            {
                actor.Tick(elapsedMillisecond);
                Engine.Instance.TickActorNumber++;
            }
        }

        public void Clear()
        {
            foreach (var actor in GetActors())
                actor.Cleanup();
            lock (mActors)
            {
                mActors.Clear();
                mTickList.Clear();
            }
            IsNullWorld = true;
        }
    }
}
