/*
 * Defines distance and fixed joints. Each joint keeps the data object it was built from and makes
 * its native joint in CreateJoint, which does nothing unless both physics components are given.
 * The distance joint's setters act on the native handle stored by that call, so they belong after
 * it. PhysicsDistanceJointData adds editor-ranged minimum and maximum distances to the shared
 * joint data and copies all of it in CopyFrom.
 */
using SlimDX;
using CSUtility;
using CSUtility.Support;

namespace PhysX.Joint
{
    public class PhysicsDistanceJointData : PhysicsJointData
    {
        float mMaxDistance = 0.0f;
        /// <summary>
        /// Saved and loaded automatically and limited to 0–180 in the editor. Nothing here passes
        /// it to a native joint; that needs a SetMaxDistance call.
        /// </summary>
        [AutoSaveLoad]
        [CSUtility.Editor.Editor_ValueWithRange(0.0, 180.0)]
        public float MaxDistance
        {
            get { return mMaxDistance; }
            set { mMaxDistance = value; }
        }

        float mMinDistance = 0.0f;
        [CSUtility.Editor.Editor_ValueWithRange(0.0, 180.0)]
        [AutoSaveLoad]
        public float MinDistance
        {
            get { return mMinDistance; }
            set { mMinDistance = value; }
        }

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // The cast uses as, so a source of any other type gives null and the first property
            // read throws NullReferenceException.
            PhysicsDistanceJointData srcObj = srcData as PhysicsDistanceJointData;
            MaxDistance = srcObj.MaxDistance;
            MinDistance = srcObj.MinDistance;
            JointName = srcObj.JointName;
            ID = srcObj.ID;
            JointType = srcObj.JointType;
            Actor0ID = srcObj.Actor0ID;
            Actor0RelativeLocation = srcObj.Actor0RelativeLocation;
            Actor0RelativeQRotate = srcObj.Actor0RelativeQRotate;
            Actor1ID = srcObj.Actor1ID;
            Actor1RelativeLocation = srcObj.Actor1RelativeLocation;
            Actor1RelativeQRotate = srcObj.Actor1RelativeQRotate;
            BreakForce = srcObj.BreakForce;
            BreakTorque = srcObj.BreakTorque;
            ContactDistance = srcObj.ContactDistance;
            Stiffness = srcObj.Stiffness;
            Damping = srcObj.Damping;

            return true;
        }
    }

    public class PhysicsDistanceJoint : PhysicsJoint
    {
        PhysicsDistanceJointData mData;

        public PhysicsDistanceJoint(PhysicsDistanceJointData jointData)
        {
            mData = jointData;
        }

        public override unsafe void CreateJoint(CCore.Component.PhysicsComponent actor0, Vector3 localPos0, Quaternion localRotate0,
            CCore.Component.PhysicsComponent actor1, Vector3 localPos1, Quaternion localRotate1)
        {
            // With either component null, no native joint is made, and joint and mPhysXJointPtr
            // keep their previous values.
            if (actor0 != null && actor1 != null)
            {
                // The native joint object is allocated first and then handed to the create call.
                // That call returns the handle the setters below use. Positions and rotations are
                // passed as addresses of these parameter copies, which stay valid only for the
                // call.
                joint = DllImportAPI.vPhysXJoint_New();
                mPhysXJointPtr =  
                    DllImportAPI.vPhysX_CreateDistanceJoint(joint,PhysicsManager.Instance.PhysicsDevice, actor0.PhysicsBodyInner, &localPos0, &localRotate0, actor1.PhysicsBodyInner, &localPos1, &localRotate1);
            }
        }

        public void SetMaxDistance(float maxDistance)
        {
            DllImportAPI.vPhysX_SetMaxDistanceLimit(mPhysXJointPtr, maxDistance);
        }

        public void SetMinDistance(float minDistance)
        {
            DllImportAPI.vPhysX_SetMinDistanceLimit(mPhysXJointPtr, minDistance);
        }

        public void SetDamping(float damping)
        {
            DllImportAPI.vPhysX_SetDistanceJointDamping(mPhysXJointPtr, damping);
        }
    }

    public class PhysicsFixedJoint : PhysicsJoint
    {
        PhysicsJointData mData;

        public PhysicsFixedJoint(PhysicsJointData jointData)
        {
            mData = jointData;
        }

        public override unsafe void CreateJoint(CCore.Component.PhysicsComponent actor0, Vector3 localPos0, Quaternion localRotate0, 
            CCore.Component.PhysicsComponent actor1, Vector3 localPos1, Quaternion localRotate1)
        {
            if (actor0 != null && actor1 != null)
            {
                joint = DllImportAPI.vPhysXJoint_New();
                mPhysXJointPtr = DllImportAPI.vPhysX_CreateFixedJoint(joint, PhysicsManager.Instance.PhysicsDevice, actor0.PhysicsBodyInner, &localPos0, &localRotate0, actor1.PhysicsBodyInner, &localPos1, &localRotate1);
            }
        }
    }
}
