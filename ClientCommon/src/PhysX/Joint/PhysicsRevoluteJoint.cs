/*
 * Defines the data and the runtime wrapper for a revolute joint. The data keeps its limits in
 * radians but shows and accepts them in degrees, and it adds drive velocity, gear ratio and drive
 * force limit. The joint creates the native revolute joint and forwards limit and drive settings
 * to it, dropping negative drive values.
 */
using System;
using PhysX.Collider;
using PhysX.Rigid;
using CCore.Component;
using SlimDX;
using CSUtility.Support;
using Math = System.Math;

namespace PhysX.Joint
{
    public class PhysicsRevoluteJointData : PhysicsJointData
    {
        /// <summary>
        /// Stored in radians, and the property converts in both directions. For example, setting 90
        /// stores 90 / 360 * 2π ≈ 1.5708, and reading it back gives 1.5708 / 2 / π * 360 = 90.
        /// </summary>
        private float mLowerLimit;
        [CSUtility.Editor.Editor_ValueWithRange(-180, 180)]
        [AutoSaveLoad]
        public float LowerLimit
        {
            get { return (float)(mLowerLimit/2.0f/Math.PI * 360.0); } //将弧度值转为角度
            set { mLowerLimit = (float)( value / 360 * Math.PI * 2); }
        }

        /// <summary>
        /// Uses the same conversion as LowerLimit; -180 entered in the editor is stored as -π ≈
        /// -3.1416.
        /// </summary>
        private float mUpperLimit;
        [AutoSaveLoad]
        [CSUtility.Editor.Editor_ValueWithRange(-180, 180)]
        public float UpperLimit 
        {
            get { return (float)(mUpperLimit/2.0f/Math.PI * 360.0); } //将弧度值转为角度
            set { mUpperLimit = (float)(value/360 * Math.PI * 2.0); } //角度转换为弧度
        }

        /// <summary>
        /// No unit conversion is applied; SetDriveVelocity ignores negative values.
        /// </summary>
        private float mVelocity;
        [AutoSaveLoad]
        public float Velocity
        {
            get{return mVelocity;}
            set{ mVelocity = value ; }
        }

        private float mRatio;
        [AutoSaveLoad]
        public float Ratio
        {
            get{ return mRatio ;}
            set { mRatio = value;}
        }

        private float mDriveForceLimit;
        [AutoSaveLoad]
        public float DriveForceLimit
        {
            get { return mDriveForceLimit; }
            set { mDriveForceLimit = value; }
        }

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // LowerLimit and UpperLimit are copied through their degree properties, so each value
            // goes from radians to degrees and back, which can change the last bits of the float.
            PhysicsRevoluteJointData data = srcData as PhysicsRevoluteJointData;
            this.LowerLimit = data.LowerLimit;
            this.UpperLimit = data.UpperLimit;
            this.Velocity = data.Velocity;
            this.Ratio = data.Ratio;
            this.DriveForceLimit = data.DriveForceLimit;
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
    public class PhysicsRevoluteJoint : PhysicsJoint
    {
        PhysicsRevoluteJointData mData;

        public PhysicsRevoluteJoint(PhysicsRevoluteJointData revoluteJointData)
        {
            mData = revoluteJointData;
        }

        /// <summary>
        /// Allocates the native joint object, then creates the revolute joint between the two
        /// bodies' inner physics objects at the given local frames. The result is stored for the
        /// setters to use.
        /// </summary>
        public override unsafe void CreateJoint(PhysicsComponent actor0,
            Vector3 localPos0, Quaternion localRotate0, PhysicsComponent actor1, Vector3 localPos1, Quaternion localRotate1)
        {
            joint = DllImportAPI.vPhysXJoint_New();
            mPhysXJointPtr = DllImportAPI.vPhysX_CreateRevoluteJoint(
                joint, PhysicsManager.Instance.PhysicsDevice,
               actor0.PhysicsBodyInner,&localPos0,&localRotate0,
               actor1.PhysicsBodyInner,&localPos1,&localRotate1);
        }

        public void SetLimit(float lowerLimit, float upperLimit,float stiffness,float damping,float contactDist)
        {
            DllImportAPI.vPhysX_SetRevoluteLimit(mPhysXJointPtr, lowerLimit, upperLimit, stiffness, damping, contactDist);
        }

        /// <summary>
        /// A negative velocity returns without a native call, so the previous drive velocity stays
        /// in place; zero is passed through. For example, -1 is dropped, while 0 and 2.5 are sent.
        /// </summary>
        public void SetDriveVelocity(float velocity)
        {
            if (velocity < 0)
            {
                return;
            }
            DllImportAPI.vPhysX_SetDriveVelocity(mPhysXJointPtr, velocity);
        }

        /// <summary>
        /// Follows the same rule: negative ratios are ignored, and zero and above are forwarded.
        /// </summary>
        public void SetGearRatio(float ratio)
        {
            if (ratio < 0)
            {
                return;
            }
            DllImportAPI.vPhysX_SetGearRatio(mPhysXJointPtr, ratio);
        }

        /// <summary>
        /// Negative limits are skipped, and zero and above reach native code.
        /// </summary>
        public void SetDriveForceLimit(float limit)
        {
            if (limit < 0)
            {
                return;
            }
            DllImportAPI.vPhysX_SetDriveForceLimit(mPhysXJointPtr, limit);
        }
    }
}
