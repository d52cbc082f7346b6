/*
 * Defines the data and the runtime wrapper for a prismatic joint. The data adds lower and upper
 * limits, stored exactly as entered with no unit conversion. The joint builds the native prismatic
 * joint from two physics components, after which SetLimit applies the limits together with
 * stiffness, damping and contact distance.
 */
using PhysX.Collider;
using PhysX.Rigid;
using SlimDX;
using CSUtility.Support;
using CCore.Component;

namespace PhysX.Joint
{
    public class PhysicsPrismaticJointData : PhysicsJointData
    {
        /// <summary>
        /// The editor restricts entry to the range 0 to 180, and the value is stored and passed to
        /// native code unchanged.
        /// </summary>
        private float mLowerLimit;
        [AutoSaveLoad]
        [CSUtility.Editor.Editor_ValueWithRange(0, 180)]
        public float LowerLimit
        {
            get{ return mLowerLimit ; }
            set { mLowerLimit = value; }
        }

        private float mUpperLimit;
        [CSUtility.Editor.Editor_ValueWithRange(0, 180)]
        [AutoSaveLoad]
        public float UpperLimit
        {
            get { return mUpperLimit; }
            set { mUpperLimit = value; }
        }

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // Repeats every base-field copy instead of calling the base CopyFrom, so a new field
            // added to PhysicsJointData must also be copied here.
            PhysicsPrismaticJointData data = srcData as PhysicsPrismaticJointData;
            this.LowerLimit = data.LowerLimit;
            this.UpperLimit = data.UpperLimit;
            this.JointName = data.JointName;
            this.ID = data.ID;
            this.JointType = data.JointType;
            this.Actor0ID = data.Actor0ID;
            this.Actor0RelativeLocation = data.Actor0RelativeLocation;
            this.Actor0RelativeQRotate = data.Actor0RelativeQRotate;
            this.Actor1ID = data.Actor1ID;
            this.Actor1RelativeLocation = data.Actor1RelativeLocation;
            this.Actor1RelativeQRotate = data.Actor1RelativeQRotate;
            this.BreakForce = data.BreakForce;
            this.BreakTorque = data.BreakTorque;
            this.ContactDistance = data.ContactDistance;
            this.Stiffness = data.Stiffness;
            this.Damping = data.Damping;
            return true;
        }
    }

    public class PhysicsPrismaticJoint : PhysicsJoint
    {
        PhysicsPrismaticJointData mData;

        public PhysicsPrismaticJoint(PhysicsPrismaticJointData jointData)
        {
            mData = jointData;
        }

        public override unsafe void CreateJoint(PhysicsComponent actor0, Vector3 localPos0, Quaternion localRotate0, PhysicsComponent actor1, Vector3 localPos1, Quaternion localRotate1)
        {
            // With a null component nothing is created and mPhysXJointPtr keeps its previous
            // value, which later SetLimit calls then receive.
            if (actor0 == null || actor1 == null)
            {
                return;
            }
            joint = DllImportAPI.vPhysXJoint_New();
            // The local positions and rotations are by-value parameters, so their addresses stay
            // stable for the duration of the native call.
            mPhysXJointPtr = DllImportAPI.vPhysX_CreatePrismaticJoint(joint,
                PhysicsManager.Instance.PhysicsDevice, actor0.PhysicsBodyInner, &localPos0, &localRotate0,
                actor1.PhysicsBodyInner, &localPos1, &localRotate1);
        }

        public void SetLimit(float lowerLimit, float upperLimit, float stiffness, float damping, float contactDist)
        {
            DllImportAPI.vPhysX_SetPrismaticLimit(mPhysXJointPtr, lowerLimit, upperLimit, stiffness, damping, contactDist);
        }
    }
}
