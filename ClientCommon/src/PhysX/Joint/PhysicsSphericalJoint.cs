/*
 * Defines the data and the runtime wrapper for a spherical joint limited by a cone. The data keeps
 * the Y and Z cone angles in radians but exposes them in degrees through YAxes and ZAxes.
 * GetYAxesAngle and GetZAxesAngle return the raw radians, which the joint factory hands to
 * SetLimit.
 */
using System;
using PhysX.Collider;
using PhysX.Rigid;
using SlimDX;
using CSUtility.Support;
using Math = System.Math;
using CSUtility.Component;
using CCore.Component;

namespace PhysX.Joint
{
    public class PhysicsSphericalJointData : PhysicsJointData
    {
        /// <summary>
        /// Stored in radians, while YAxes reads and writes degrees. For example, YAxes = 45 stores
        /// 45 / 360 * 2π ≈ 0.7854, which GetYAxesAngle returns unchanged.
        /// </summary>
        private float mYAxes;
        [CSUtility.Editor.Editor_ValueWithRange(-180, 180)]
        [AutoSaveLoad]
        public float YAxes
        {
            get { return(float)(mYAxes/2.0f/Math.PI * 360.0); }
            set{ mYAxes =(float)( value/360 * Math.PI * 2); }
        }

        public float GetYAxesAngle()
        {
            return mYAxes;
        }

        private float mZAxes;
        [CSUtility.Editor.Editor_ValueWithRange(-180, 180)]
        [AutoSaveLoad]
        public float ZAxes
        {
            get{ return (float)(mZAxes/2.0f/Math.PI * 360.0);}
            set{ mZAxes = (float)(value/ 360 * Math.PI * 2);}
        }

        public float GetZAxesAngle()
        {
            return mZAxes;
        }

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // YAxes and ZAxes are copied through the degree properties, converting to degrees and
            // back to radians.
            PhysicsSphericalJointData data = srcData as PhysicsSphericalJointData;
            this.YAxes = data.YAxes;
            this.ZAxes = data.ZAxes;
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

    public class PhysicsSphericalJoint : PhysicsJoint
    {
        PhysicsSphericalJointData mData;

        public PhysicsSphericalJoint(PhysicsSphericalJointData jointData)
        {
            mData = jointData;
        }

        public override unsafe void CreateJoint(PhysicsComponent actor0, Vector3 localPos0, Quaternion localRotate0, PhysicsComponent actor1, Vector3 localPos1, Quaternion localRotate1)
        {
            // Null components leave the joint uncreated and mPhysXJointPtr at its prior value.
            if (actor0 == null || actor1 == null)
            {
                return;
            }
            joint = DllImportAPI.vPhysXJoint_New();
            mPhysXJointPtr = DllImportAPI.vPhysX_CreateSphericalJoint(joint,
                PhysicsManager.Instance.PhysicsDevice, actor0.PhysicsBodyInner, &localPos0, &localRotate0,
                actor1.PhysicsBodyInner, &localPos1, &localRotate1);
        }

        /// <summary>
        /// yLimit and zLimit are passed to the native cone limit as given, so callers must supply
        /// radians, as the factory does.
        /// </summary>
        public void SetLimit(float yLimit,float zLimit,float stiffness,float damping,float contactDist)
        {

            DllImportAPI.vPhysX_SetSphericalLimitCone(mPhysXJointPtr, yLimit, zLimit, stiffness, damping, contactDist);
        }
    }
}
