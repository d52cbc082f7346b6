/*
 * The base of PhysX bodies attached to actors: the native body, its pose and scale, the actor it
 * moves, the bone it is bound to and the scene it lives in. The host's placement events move the
 * body; AccordTransform brings the body's simulated pose back to the host.
 */
using System;
using System.Runtime.InteropServices;
using CSUtility.Component;
using SlimDX;

namespace CCore.Component
{
    public class PhysicsComponent : CSUtility.Support.Copyable
    {
        protected IntPtr mPhysicsBodyInner = IntPtr.Zero;
        /// <summary>
        /// The native body; a body set here is bound to this component, so that its contact
        /// reports name this component.
        /// </summary>
        public IntPtr PhysicsBodyInner
        {
            get { return mPhysicsBodyInner; }
            set
            {
                if (mPhysicsBodyInner == value)
                    return;
                UnBindCSActorFromNative();
                mPhysicsBodyInner = value;
                if (value != IntPtr.Zero)
                {
                    mSelfHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                    DllImportAPI.vPhysXActor_BindCSActor(value, GCHandle.ToIntPtr(mSelfHandle));
                }
            }
        }
        GCHandle mSelfHandle;

        public void UnBindCSActorFromNative()
        {
            if (!mSelfHandle.IsAllocated)
                return;
            if (mPhysicsBodyInner != IntPtr.Zero)
                DllImportAPI.vPhysXActor_BindCSActor(mPhysicsBodyInner, IntPtr.Zero);
            mSelfHandle.Free();
        }

        public Guid ID { get; set; } = Guid.NewGuid();
        public int BoneID { get; set; } = -1;
        public int HostBoneID { get; set; } = -1;

        protected Vector3 mLocation;
        public Vector3 Location
        {
            get { return mLocation; }
            set { mLocation = value; }
        }

        protected Quaternion mRotateQuaternion = Quaternion.Identity;
        public Quaternion RotateQuaternion
        {
            get { return mRotateQuaternion; }
            set { mRotateQuaternion = value; }
        }
        public Quaternion Rotate
        {
            get { return mRotateQuaternion; }
            set { mRotateQuaternion = value; }
        }

        public Vector3 Scale { get; set; } = Vector3.UnitXYZ;

        protected PhysX.PhysicsScene mHostScene;
        public PhysX.PhysicsScene HostScene
        {
            get { return mHostScene; }
            set { mHostScene = value; }
        }

        World.Actor mHostActor;
        /// <summary>
        /// The actor the body moves; its placement's changes move the body.
        /// </summary>
        public World.Actor HostActor
        {
            get { return mHostActor; }
            set
            {
                if (mHostActor != null && mHostActor.Placement != null)
                {
                    mHostActor.Placement.OnLocationChanged -= Placement_OnLocationChanged;
                    mHostActor.Placement.OnRotationChanged -= Placement_OnRotationChanged;
                }
                mHostActor = value;
                if (mHostActor != null && mHostActor.Placement != null)
                {
                    mHostActor.Placement.OnLocationChanged += Placement_OnLocationChanged;
                    mHostActor.Placement.OnRotationChanged += Placement_OnRotationChanged;
                }
            }
        }

        public World.Actor BoneOwner { get; set; }
        public World.Actor DebugVisualActor { get; set; }
        public Mesh.Mesh VisualMesh { get; set; }
        public PhysX.Ragdoll.PhysicsAnim PhyAnim { get; set; } = new PhysX.Ragdoll.PhysicsAnim();

        public PhysicsComponent(Vector3 location, Quaternion qRotate)
        {
            mLocation = location;
            mRotateQuaternion = qRotate;
        }

        public virtual void Cleanup()
        {
            UnBindCSActorFromNative();
            HostActor = null;
        }

        public virtual void Tick(ActorBase host, long elapsedMillisecond)
        {
        }

        /// <summary>
        /// Reads the body's simulated location and moves the host actor there.
        /// </summary>
        public unsafe void AccordTransform()
        {
            if (mPhysicsBodyInner == IntPtr.Zero)
                return;
            Vector3 loc = mLocation;
            PhysX.DllImportAPI.vPhysXActor_GetTransform(mPhysicsBodyInner, &loc);
            mLocation = loc;
            if (mHostActor != null && mHostActor.Placement != null && mHostActor.Placement.GetLocation() != loc)
                mHostActor.Placement.SetLocation(ref loc);
        }

        protected virtual void Placement_OnLocationChanged(IPlacement placement, ref Vector3 loc)
        {
        }

        protected virtual void Placement_OnRotationChanged(IPlacement placement, ref Quaternion rot)
        {
        }
    }
}
