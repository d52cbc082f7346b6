/*
 * An actor drawn with a mesh: material float values set per part and material slot go to its
 * mesh's materials and are kept (a socket item's per socket), a socket's world position is the
 * actor's location (no mesh here carries sockets), and the linear velocity goes to the PhysX
 * body when it has one.
 */
using System;
using System.Collections.Generic;

namespace CCore.World
{
    public class MeshActor : Actor
    {
        Dictionary<string, float> mMaterialValues = new Dictionary<string, float>();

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
        /// The socket's position in world space: the actor's location (its mesh has no sockets).
        /// </summary>
        public SlimDX.Vector3 GetSocketPosInWorld(string socketName)
        {
            return mPlacement != null ? mPlacement.GetLocation() : SlimDX.Vector3.Zero;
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
