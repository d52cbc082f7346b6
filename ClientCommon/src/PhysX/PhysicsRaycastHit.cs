/*
 * Wraps a native raycast hit record and gets the hit's body, position, distance and U/V values by
 * querying that record. The record is allocated in the constructor and freed by Cleanup or the
 * finalizer.
 */
using System;
using SlimDX;

namespace PhysX
{
    public class PhysicsRaycastHit
    {
        private IntPtr mInner = IntPtr.Zero;
        public IntPtr Inner
        {
            get { return mInner; }
            set { mInner = value; }
        }

        private PhysicsScene mScene;

        /// <summary>
        /// Searches the owning scene's bodies for the one whose native actor matches the hit's
        /// actor.
        /// </summary>
        public Rigid.PhysicsRigidBody RigidBody
        {
            get 
            {
                return mScene.RigidBodyList.Find((body) => body.PhysicsBodyInner == DllImportAPI.vPhysXRaycastHit_GetActor(Inner));
            }
        }

        public Vector3 Position
        {
            get
            {
                Vector3 result;
                unsafe
                {
                    // The native side writes the point straight into the local through its
                    // address.
                    DllImportAPI.vPhysXRaycastHit_GetPosition(&result, Inner);
                }
                return result;
            }
        }

        public float Distance
        {
            get { return DllImportAPI.vPhysXRaycastHit_GetDistance(Inner); }
        }

        public float U
        {
            get { return DllImportAPI.vPhysXRaycastHit_GetU(Inner); }
        }

        public float V
        {
            get { return DllImportAPI.vPhysXRaycastHit_GetV(Inner); }
        }

        public PhysicsRaycastHit(PhysicsScene scene)
        {
            mScene = scene;
            mInner = DllImportAPI.vPhysXRaycastHit_New();
        }

        ~PhysicsRaycastHit()
        {
            Cleanup();
        }

        public void Cleanup()
        {
            // Zeroing after release makes later calls do nothing.
            if (mInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXRaycastHit_Release(mInner);
                mInner = IntPtr.Zero;
            }
        }
    }
}
