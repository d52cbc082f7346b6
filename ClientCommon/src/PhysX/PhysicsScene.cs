/*
 * Manages one native physics scene: it creates static and dynamic rigid bodies in it, tracks them
 * and ragdolls, steps the simulation and answers raycasts. CreatePhysicsScene builds a scene and
 * registers it with PhysicsManager, whose Tick calls Simulate. Bodies created or added here get
 * HostScene set and join RigidBodyList. Cleanup removes them from the native scene before
 * releasing the scene itself. Contact events come back through a static callback that turns native
 * handles into PhysicsComponent objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using CSUtility;
using CSUtility.Support;
using SlimDX;

namespace PhysX
{
    public class PhysicsScene
    {
        private IntPtr mInner = IntPtr.Zero;
        private AsyncObjectList<Rigid.PhysicsRigidBody> mRigidBodyList = new AsyncObjectList<Rigid.PhysicsRigidBody>();
        public AsyncObjectList<Rigid.PhysicsRigidBody> RigidBodyList
        {
            get { return mRigidBodyList; }
            set { mRigidBodyList = value; }
        }

        private List<PhysX.Ragdoll.PhysicsRagdoll> mRagdollList = new List<Ragdoll.PhysicsRagdoll>();
        public List<PhysX.Ragdoll.PhysicsRagdoll> RagdollList
        {
            get { return mRagdollList; }
            set { mRagdollList = value; }
        }

        private string mName = "PhysicsScene";
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public IntPtr Inner
        {
            get { return mInner; }
        }

        /// <summary>
        /// This constructor creates the native scene without registering the contact callback.
        /// </summary>
        private PhysicsScene()
        {
            mInner = DllImportAPI.vPhysXScene_New(PhysicsManager.Instance.PhysicsDevice);
        }

        private PhysicsScene(string name)
        {
            mName = name;
            // The delegate passed here lives in a static field, so it stays reachable for the
            // garbage collector while native code may still call it.
            DllImportAPI.ContactReportCallback_InitializeEvent(contactEvent);
            mInner = DllImportAPI.vPhysXScene_New(PhysicsManager.Instance.PhysicsDevice);
        }

        public static PhysicsScene CreatePhysicsScene(string name = "PhysicsScene")
        {
            PhysicsScene scene = new PhysicsScene(name);
            PhysicsManager.Instance.AddScene2Manager(scene);
            return scene;
        }

        ~PhysicsScene()
        {
            Cleanup();
        }

        public void Cleanup()
        {
            // Each actor is removed from the native scene before its body is cleaned up, and then
            // the list is emptied.
            RigidBodyList.For_Each(
                (PhysX.Rigid.PhysicsRigidBody obj, object arg) =>
            {
                DllImportAPI.vPhysXScene_RemoveActor(mInner, obj.PhysicsBodyInner);
                obj.Cleanup();
                return EForEachResult.FER_Continue;

            }
            ,null);
            RigidBodyList.Clear();

            // Iterates over a copy because Remove takes ragdolls out of RagdollList during the
            // loop.
            foreach (var child in RagdollList.ToArray())
            {
                Remove(child);
            }
            RagdollList.Clear();

            if (mInner != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mInner);
                mInner = IntPtr.Zero;
            }
        }

        public void Simulate(float elapsedMillisecond)
        {
            if (mInner != IntPtr.Zero)
            {
                // The native step runs first, and only then is AccordTransform called on every
                // body, with the iteration bracketed by BeforeTick and AfterTick on the list.
                DllImportAPI.vPhysXScene_Tick(mInner, elapsedMillisecond);
                RigidBodyList.BeforeTick();
                RigidBodyList.For_Each(
                (PhysX.Rigid.PhysicsRigidBody physicsBody, object arg) =>
                {
                    physicsBody.AccordTransform();
                    return EForEachResult.FER_Continue;
                }
                , null );
                RigidBodyList.AfterTick();
            }
        }

        private static Delegate_PhysicsContactReport_CallBack contactEvent = new Delegate_PhysicsContactReport_CallBack(ContactCallBack);
        /// <summary>
        /// Native code passes two GCHandle pointers to PhysicsComponent objects and a pointer to
        /// the contact position. Both handles must be nonzero. Each component's host actor is told
        /// about the other, and a target that is not a PhysicsComponent reaches the other side as
        /// null.
        /// </summary>
        public unsafe static void ContactCallBack(IntPtr physicsComponent0, IntPtr physicsComponent1, IntPtr contactPos)
        {
            if (physicsComponent0 != IntPtr.Zero && physicsComponent1 != IntPtr.Zero)
            {
                GCHandle handle0 = (GCHandle)physicsComponent0;
                var component0 = handle0.Target as CCore.Component.PhysicsComponent;

                GCHandle handle1 = (GCHandle)physicsComponent1;
                var component1 = handle1.Target as CCore.Component.PhysicsComponent;

                var pos = *(Vector3*)contactPos.ToPointer();

                if (component0 != null)
                    component0.HostActor?.ContactWith(component1?.HostActor);

                if (component1 != null)
                    component1.HostActor?.ContactWith(component0?.HostActor);
            }
        }

        /// <summary>
        /// isStatic picks PhysicsRigidStatic or PhysicsRigidDynamic, and the native actor is
        /// created from pointers to the local pose and flag. If the native call returns no actor,
        /// null is returned and the body is neither attached to this scene nor listed.
        /// </summary>
        public unsafe Rigid.PhysicsRigidBody CreateRigidBody(Vector3 pos, Quaternion rotate, bool isStatic)
        {
            Rigid.PhysicsRigidBody physicsBody = null;
            if (isStatic == true)
            {
                physicsBody = new Rigid.PhysicsRigidStatic(pos, rotate);
                physicsBody.PhysicsBodyInner = DllImportAPI.vPhysXScene_CreateActor(mInner, PhysicsManager.Instance.PhysicsDevice, &pos, &rotate, &isStatic);
            }
            else
            {
                physicsBody = new Rigid.PhysicsRigidDynamic(pos, rotate);
                physicsBody.PhysicsBodyInner = DllImportAPI.vPhysXScene_CreateActor(mInner, PhysicsManager.Instance.PhysicsDevice, &pos, &rotate, &isStatic);
            }

            if (physicsBody.PhysicsBodyInner == IntPtr.Zero)
                return null;

            physicsBody.HostScene = this;
            RigidBodyList.Add(physicsBody);
            return physicsBody;
        }

        public PhysX.Ragdoll.PhysicsRagdoll CreateRagdoll(List<Rigid.PhysicsRigidBody> bodyList, List<Joint.PhysicsJointData> JointDataList, CCore.Mesh.Mesh mesh)
        {
            return Ragdoll.PhysicsRagdoll.CreateRagdoll(bodyList, JointDataList, mesh);
        }

        protected bool Add(Rigid.PhysicsRigidBody physicsBody)
        {
            if (RigidBodyList.Contains(physicsBody))
            {
                return false;
            }

            DllImportAPI.vPhysXScene_Add(mInner, physicsBody.PhysicsBodyInner);
            physicsBody.HostScene = this;
            RigidBodyList.Add(physicsBody);
            return true;
        }

        protected bool Add(PhysX.Ragdoll.PhysicsRagdoll ragdoll)
        {
            if(RagdollList.Contains(ragdoll))
                return false;

            RagdollList.Add(ragdoll);
            return true;
        }

        /// <summary>
        /// Unlike the rigid body overload, there is no duplicate check here, and the cloth is not
        /// kept in any list, so Cleanup does not touch it.
        /// </summary>
        protected bool Add(PhysX.Cloth.PhysicsCloth physicsCloth)
        {
            DllImportAPI.vPhysXScene_Add(mInner, physicsCloth.PhysicsBodyInner);
            physicsCloth.HostScene = this;
            return true;
        }

        /// <summary>
        /// Each ragdoll body is taken out of the native scene, its native pointer is zeroed and the
        /// body is dropped from RigidBodyList; the ragdoll is dropped from RagdollList. Always
        /// returns true.
        /// </summary>
        public bool Remove(Ragdoll.PhysicsRagdoll ragdoll) 
        {
            foreach (var rigidBody in ragdoll.RigidBodyList)
            {
                DllImportAPI.vPhysXScene_RemoveActor(mInner, rigidBody.PhysicsBodyInner);
                rigidBody.PhysicsBodyInner = IntPtr.Zero;

                RigidBodyList.Remove(rigidBody);
                RagdollList.Remove(ragdoll);
            }

            return true;
        }

        /// <summary>
        /// The body is unbound first and then removed from the native scene; its native pointer is
        /// zeroed before Cleanup is called. Always returns true.
        /// </summary>
        public bool Remove(Rigid.PhysicsRigidBody physicsBody)
        {
            physicsBody.UnBindCSActorFromNative();
            DllImportAPI.vPhysXScene_RemoveActor(mInner, physicsBody.PhysicsBodyInner);
            physicsBody.PhysicsBodyInner = IntPtr.Zero;
            physicsBody.Cleanup();
            RigidBodyList.Remove(physicsBody);
            return true;
        }

        public PhysicsRaycastHit RayCast(Vector3 origin, Vector3 unitDir, float maxDistance)
        {
            // The hit record is allocated before the query; on a miss null is returned and the
            // record is freed later by its finalizer.
            var hit = new PhysicsRaycastHit(this);
            if (DllImportAPI.vPhysXScene_Raycast(mInner, origin, unitDir, maxDistance, hit.Inner))
            {
                return hit;
            }

            return null;
        }

        public bool RayCastAny()
        {
            return true;
        }

        public bool RayCastSingle()
        {
            return true;
        }

        public bool RayCastMultiple()
        {
            return true;
        }
    }
}
