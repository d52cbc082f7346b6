/*
 * Defines dynamic and static rigid bodies built on PhysicsRigidBody, both holding a native actor
 * handle in PhysicsBodyInner that their finalizers release. The dynamic body's setters and force
 * calls forward to native code only when that handle is non-zero, so calls made before the native
 * actor exists are skipped without notice. FillRigidBodyMaterial maps a material onto those
 * setters and actor flags, while the static body ignores materials. Both CopyFrom methods assign
 * the source's fields, including its native handle, so the copy refers to the same native actor.
 */
using System;
using SlimDX;
using CSUtility;
using CSUtility.Component;
using CSUtility.Support;
using CSUtility.Helper;

namespace PhysX.Rigid
{
    public class PhysicsRigidDynamic : PhysicsRigidBody
    {
        internal PhysicsRigidDynamic(Vector3 location, Quaternion qRotate)
            : base(location,qRotate)
        {
            Type = RigidBodyType.eDynamic;
        }

        ~PhysicsRigidDynamic()
        {
            // Runs on the finalizer thread when the object is collected. It releases one native
            // reference and clears the field so this object does not release it twice.
            if (mPhysicsBodyInner != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mPhysicsBodyInner);
                mPhysicsBodyInner = IntPtr.Zero;
            }
        }

        public override void FillRigidBodyMaterial(PhysicsBodyMaterial bodyMaterial)
        {
            // Negative mass is skipped, leaving the native mass as it was.
            if (bodyMaterial.Mass >= 0.0f)
            {
                SetMass(bodyMaterial.Mass);
            }

            // Drag values outside 0..1 are ignored; for example, a Drag of 1.5 keeps the current
            // linear damping. AngularDrag follows the same rule.
            if ((bodyMaterial.Drag >= 0.0f) && (bodyMaterial.Drag <= 1.0f))
            {
                SetLinearDamping(bodyMaterial.Drag);
            }

            if ((bodyMaterial.AngularDrag >= 0.0f) && (bodyMaterial.AngularDrag <= 1.0f))
            {
                SetAngularDamping(bodyMaterial.AngularDrag);
            }

            // Gravity is stored inverted on the native side: UseGravity true clears the
            // disable-gravity flag, and false sets it.
            if (bodyMaterial.UseGravity)
            {
                SetActorFlag(SimulateEnum.eDISABLE_GRAVITY , false);
            }
            else
            {
                SetActorFlag(SimulateEnum.eDISABLE_GRAVITY, true);
            }

            // The kinematic and CCD flags are written every time in both directions, so a material
            // overrides whatever was set before.
            if (bodyMaterial.Kinematic)
            {
                SetRigidBodyFlag(RigidBodyEnum.eKINEMATIC , true);
            }
            else
            {
                SetRigidBodyFlag(RigidBodyEnum.eKINEMATIC, false);
            }

            //set CCD
            if (bodyMaterial.IsCCD)
            {
                SetRigidBodyFlag(RigidBodyEnum.eENABLE_CCD , true);
            }
            else
            {
                SetRigidBodyFlag(RigidBodyEnum.eENABLE_CCD, false);
            }
        }

        public void SetRigidBodyFlag(RigidBodyEnum flag, bool value)
        {
            // Every setter and force method below is guarded this way; with no native actor the
            // call does nothing and reports nothing.
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_SetRigidBodyFlag(PhysicsBodyInner, flag, value);
            }
        }

        /// <summary>
        /// autowake defaults to true and is passed straight to the native call along with the
        /// velocity's address.
        /// </summary>
        public unsafe void SetLinearVelocity(Vector3 linVel, bool autowake=true)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_SetLinearVelocity(PhysicsBodyInner, &linVel, autowake);
            }
        }

        public unsafe void SetAngularVelocity(Vector3 angVel, bool autowake = true)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_SetAngularVelocity(PhysicsBodyInner, &angVel, autowake);
            }
        }

        public void SetLinearDamping(float damping)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_SetLinearDamping(PhysicsBodyInner, damping);
            }
        }

        public void SetAngularDamping(float damping)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_SetAngularDamping(PhysicsBodyInner, damping);
            }
        }

        public unsafe void SetCMassLocalPose(Vector3 location, Quaternion rotate)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_SetCMassLocalPose(PhysicsBodyInner, &location, &rotate);
            }
        }

        public void SetMass(float mass)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_SetMass(PhysicsBodyInner, mass);
            }
        }

        public unsafe void SetMassSpaceInertiaTensor(Vector3 inertiaTensor)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_SetMassSpaceInertiaTensor(PhysicsBodyInner, &inertiaTensor);
            }
        }

        public void SetDensity(float density)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_SetDensity(PhysicsBodyInner, density);
            }
        }

        public unsafe void AddForce(Vector3 force, ForceMode mode,bool autowake=true)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_AddForce(PhysicsBodyInner, &force, mode , autowake);
            }
        }

        public unsafe void AddTorque(Vector3 torque, ForceMode mode, bool autowake = true)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_AddTorque(PhysicsBodyInner, &torque, mode, autowake);
            }
        }

        public void ClearForce(ForceMode mode)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_ClearForce(PhysicsBodyInner, mode);
            }
        }

        public void ClearTorque(ForceMode mode)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_ClearTorque(PhysicsBodyInner, mode);
            }
        }

        /// <summary>
        /// The four AddForce…Pos methods differ only in which native call they reach; force,
        /// position, mode and wakeup are passed through unchanged.
        /// </summary>
        public unsafe void AddForceAtPos(Vector3 force, Vector3 pos, ForceMode mode, bool wakeup=true)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_AddForceAtPos(PhysicsBodyInner, &force, &pos, mode, wakeup);
            }
        }

        public unsafe void AddForceAtLocalPos(Vector3 force,Vector3 pos,ForceMode mode,bool wakeup=true)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_AddForceAtLocalPos(PhysicsBodyInner, &force, &pos, mode, wakeup);
            }
        }

        public unsafe void AddLocalForceAtPos(Vector3 force,Vector3 pos,ForceMode mode,bool wakeup=true)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_AddLocalForceAtPos(PhysicsBodyInner, &force, &pos, mode, wakeup);
            }
        }

        public unsafe void AddLocalForceAtLocalPos(Vector3 force, Vector3 pos, ForceMode mode, bool wakeup = true)
        {
            if (PhysicsBodyInner != IntPtr.Zero)
            {
                DllImportAPI.vPhysXActor_AddLocalForceAtLocalPos(PhysicsBodyInner, &force, &pos, mode, wakeup);
            }
        }

        public override void Tick(ActorBase host, long elapsedMillisecond)
        {
            base.Tick(host, elapsedMillisecond);

            // After the base tick, AccordTransform runs only while the body belongs to a scene.
            if (mHostScene != null)
            {
                AccordTransform();
            }
        }
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            PhysicsRigidDynamic srcObj = srcData as PhysicsRigidDynamic;
            // The cast uses as, so a source of another type gives null and this line throws. The
            // native handle is assigned as is, so both objects wrap the same native actor.
            CollidersList =  srcObj.CollidersList;
            Type = srcObj.Type;
            PhysicsBodyInner = srcObj.PhysicsBodyInner;
            ID = srcObj.ID;
            BoneID = srcObj.BoneID;
            Location = srcObj.Location;
            Rotate = srcObj.Rotate;
            Scale = srcObj.Scale;
            RotateQuaternion = srcObj.RotateQuaternion;
            HostScene = srcObj.HostScene;
            // The source mesh is copied into this body's own VisualMesh; when this body has none,
            // nothing is copied and it stays null.
            VisualMesh?.CopyFrom(srcObj.VisualMesh);
            HostActor = srcObj.HostActor;
            DebugVisualActor = srcObj.DebugVisualActor;
            HostBoneID = srcObj.HostBoneID;
            PhyAnim = srcObj.PhyAnim;
            BoneOwner = srcObj.BoneOwner;

            return true;
        }
    }

    public class PhysicsRigidStatic : PhysicsRigidBody
    {
        internal PhysicsRigidStatic(Vector3 location,Quaternion qRotate)
            : base(location,qRotate)
        {
            Type = RigidBodyType.eStatic;
        }

        ~PhysicsRigidStatic()
        {
            if (mPhysicsBodyInner != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(mPhysicsBodyInner);
                mPhysicsBodyInner = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Empty, so materials have no effect on static bodies.
        /// </summary>
        public override void FillRigidBodyMaterial(PhysicsBodyMaterial bodyMaterial)
        {
        }

        public override void Tick(ActorBase host, long elapsedMillisecond)
        {
            // Only the base tick runs; unlike the dynamic body, AccordTransform is not called
            // here.
            base.Tick(host, elapsedMillisecond);
        }

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // As in the dynamic CopyFrom, a source of another type makes srcObj null and this
            // throws, and the native handle is shared with the source.
            PhysicsRigidStatic srcObj = srcData as PhysicsRigidStatic;
            CollidersList = srcObj.CollidersList;
            Type = srcObj.Type;
            PhysicsBodyInner = srcObj.PhysicsBodyInner;
            ID = srcObj.ID;
            BoneID = srcObj.BoneID;
            Location = srcObj.Location;
            Rotate = srcObj.Rotate;
            Scale = srcObj.Scale;
            RotateQuaternion = srcObj.RotateQuaternion;
            HostScene = srcObj.HostScene;
            // As above, the visual mesh is copied only into an existing one.
            VisualMesh?.CopyFrom(srcObj.VisualMesh);
            HostActor = srcObj.HostActor;
            DebugVisualActor = srcObj.DebugVisualActor;
            HostBoneID = srcObj.HostBoneID;
            PhyAnim = srcObj.PhyAnim;
            BoneOwner = srcObj.BoneOwner;

            return true;
        }
    }
}
