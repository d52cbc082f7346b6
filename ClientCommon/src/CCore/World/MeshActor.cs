/*
 * An actor drawn with a mesh: material float values set per part and material slot go to its
 * mesh's materials, a socket's world position is the actor's location (no mesh here carries
 * sockets), and the linear velocity goes to the PhysX body when it has one.
 */
using System;

namespace CCore.World
{
    public class MeshActor : Actor
    {
        public MeshActor()
        {
        }

        public MeshActor(Guid id)
            : base(id)
        {
        }

        public Mesh.Mesh Mesh
        {
            get { return Visual as Mesh.Mesh; }
        }

        public void SetMaterialFloatValue(int part, int material, string name, float value)
        {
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
        /// Sets a material value on the mesh of the item hung on that socket (the stand-in engine
        /// draws nothing).
        /// </summary>
        public void SetSocketItemMaterialFloatValue(string socketName, int part, int material, string name, float value)
        {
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

        /// <summary>
        /// Plays the animation (the stand-in engine draws nothing).
        /// </summary>
        public void PlayAnimation(string name, bool loop = true)
        {
        }

        public PhysX.Rigid.PhysicsRigidBody RigidBody { get; set; }

        public void SetLinearVelocity(SlimDX.Vector3 velocity)
        {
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
