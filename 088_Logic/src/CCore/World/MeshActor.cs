/*
 * An actor drawn with a mesh: material float values set per part and material slot are kept,
 * sockets give world positions through the placement, and the linear velocity goes to
 * the PhysX body when it has one.
 */
using System;
using System.Collections.Generic;

namespace CCore.World
{
    public class MeshActor : Actor
    {
        Dictionary<string, float> mMaterialValues = new Dictionary<string, float>();
        Dictionary<string, SlimDX.Vector3> mSockets = new Dictionary<string, SlimDX.Vector3>();

        public MeshActor()
        {
        }

        public MeshActor(Guid id)
            : base(id)
        {
        }

        public string CurrentAnimation { get; private set; } = "";
        public SlimDX.Vector3 LinearVelocity { get; private set; }

        public Mesh.Mesh Mesh
        {
            get { return Visual as Mesh.Mesh; }
        }

        static string MaterialKey(int part, int material, string name)
        {
            return part + "/" + material + "/" + name;
        }

        public void SetMaterialFloatValue(int part, int material, string name, float value)
        {
            mMaterialValues[MaterialKey(part, material, name)] = value;
            Mesh?.SetMaterialFloatValue(part, material, name, value);
        }

        /// <summary>
        /// The socket's position in world space: its local offset through the actor's placement
        /// (the actor's location if the socket is unknown).
        /// </summary>
        public SlimDX.Vector3 GetSocketPosInWorld(string socketName)
        {
            var loc = mPlacement != null ? mPlacement.GetLocation() : SlimDX.Vector3.Zero;
            SlimDX.Vector3 local;
            if (socketName == null || !mSockets.TryGetValue(socketName, out local))
                return loc;
            if (mPlacement == null)
                return local;
            var world = SlimDX.Vector3.Transform(local, mPlacement.mMatrix);
            return new SlimDX.Vector3(world.X, world.Y, world.Z);
        }

        /// <summary>
        /// Sets a material value on the mesh of the item hung on that socket (kept per socket,
        /// part, slot and name).
        /// </summary>
        public void SetSocketItemMaterialFloatValue(string socketName, int part, int material, string name, float value)
        {
            mMaterialValues[socketName + ":" + MaterialKey(part, material, name)] = value;
        }

        public bool CastShadow
        {
            get { return (mActorInit as ActorInit)?.CastShadow ?? false; }
            set
            {
                var init = mActorInit as ActorInit;
                if (init != null)
                    init.CastShadow = value;
            }
        }

        public bool AcceptShadow
        {
            get { return (mActorInit as ActorInit)?.AcceptShadow ?? false; }
            set
            {
                var init = mActorInit as ActorInit;
                if (init != null)
                    init.AcceptShadow = value;
            }
        }

        public bool CurrentAnimationLoop { get; private set; }

        public void PlayAnimation(string name, bool loop = true)
        {
            CurrentAnimation = name ?? "";
            CurrentAnimationLoop = loop;
        }

        public PhysX.Rigid.PhysicsRigidBody RigidBody { get; set; }

        public void SetLinearVelocity(SlimDX.Vector3 velocity)
        {
            LinearVelocity = velocity;
            if (RigidBody != null && RigidBody.PhysicsBodyInner != IntPtr.Zero)
            {
                unsafe
                {
                    PhysX.DllImportAPI.vPhysXActor_SetLinearVelocity(RigidBody.PhysicsBodyInner, &velocity, true);
                }
            }
        }
    }
}
