/*
 * Base type for joints between two rigid bodies. It holds the native joint handle and provides a
 * factory that turns saved PhysicsJointData into a live joint. The factory picks a subclass from
 * JointType, lets it create the native joint, applies that type's limits and drive settings, and
 * then applies break force and torque. Subclasses fill mPhysXJointPtr in CreateJoint, and the
 * setters pass that pointer to native code, so the setters must run after CreateJoint.
 */
using System;
using SlimDX;
using PhysX.Collider;
using PhysX.Rigid;
using CCore.Component;

namespace PhysX.Joint
{
    public class PhysicsJoint
    {
        /// <summary>
        /// Holds the native joint returned by the type-specific create call; it stays IntPtr.Zero
        /// until a subclass's CreateJoint runs.
        /// </summary>
        protected IntPtr mPhysXJointPtr;
        public IntPtr PhysXJointPtr
        {
            get { return mPhysXJointPtr; }
            set { mPhysXJointPtr = value; }
        }

        /// <summary>
        /// The object from vPhysXJoint_New, which subclasses pass into the create call along with
        /// the device and the bodies.
        /// </summary>
        protected IntPtr joint;

        /// <summary>
        /// anchor and pos are by-value copies on the stack, so taking their addresses for the
        /// native call needs no pinning.
        /// </summary>
        public unsafe void SetGolableFrame(Vector3 anchor, Vector3 pos)
        {
            DllImportAPI.vPhysX_SetJointGolableFrame(PhysXJointPtr, &anchor, &pos);
        }

        public void SetBreakForce(float force, float torque)
        {
            DllImportAPI.vPhysX_SetBreakeForce(mPhysXJointPtr, force, torque);
        }

        /// <summary>
        /// Does nothing in the base class; subclasses override it to build the native joint.
        /// </summary>
        public virtual void CreateJoint(PhysicsComponent actor0, Vector3 localPos0, Quaternion localRotate0, PhysicsComponent actor1, Vector3 localPos1, Quaternion localRotate1)
        {
 
        }

        /// <summary>
        /// Returns null when either body is null or when JointType has no building case, as with
        /// INVALID (the data default) or SphericalJointINFO. In those cases SetBreakForce is not
        /// called. Each case relies on jointData being the subclass that matches JointType, because
        /// it reads type-specific fields through an as-cast. For example, a RevoluteJoint entry
        /// creates the joint, then applies the limit, drive velocity, force limit and gear ratio,
        /// in that order.
        /// </summary>
        public static PhysicsJoint CreatePhysicsJointWithData(PhysicsJointData jointData, PhysicsRigidBody actor0, PhysicsRigidBody actor1)
		{
			PhysicsJoint joint = null;
			if (actor0 == null || actor1 == null)
				return null;
            switch (jointData.JointType)
            {
                case JointType.FixedJoint:
					{
                        var fixedjoint = new PhysicsFixedJoint(jointData);
                        fixedjoint.CreateJoint(actor0, jointData.Actor0RelativeLocation, jointData.Actor0RelativeQRotate, actor1, jointData.Actor1RelativeLocation, jointData.Actor1RelativeQRotate);
						joint = fixedjoint;
					}
					break;
                case JointType.DistanceJoint:
                    {
                        var distanceJointData = jointData as PhysicsDistanceJointData;
						var distanceJoint = new PhysicsDistanceJoint(distanceJointData);
						distanceJoint.CreateJoint(actor0, jointData.Actor0RelativeLocation, jointData.Actor0RelativeQRotate, actor1, jointData.Actor1RelativeLocation, jointData.Actor1RelativeQRotate);
                        distanceJoint.SetMaxDistance(distanceJointData.MaxDistance);
                        distanceJoint.SetMinDistance(distanceJointData.MinDistance);
						joint = distanceJoint;
                    }
                    break;
                case JointType.PrismaticJoint:
                    {
                        var prismaticJointData = jointData as PhysicsPrismaticJointData;
                        var prismaticJoint = new PhysicsPrismaticJoint(prismaticJointData);
                        prismaticJoint.CreateJoint(actor0, jointData.Actor0RelativeLocation, jointData.Actor0RelativeQRotate, actor1, jointData.Actor1RelativeLocation, jointData.Actor1RelativeQRotate);
                        prismaticJoint.SetLimit(prismaticJointData.LowerLimit, prismaticJointData.UpperLimit, prismaticJointData.Stiffness, prismaticJointData.Damping, prismaticJointData.ContactDistance);
						joint = prismaticJoint;
                    }
                    break;
                case JointType.RevoluteJoint:
                    {
                        var revoluteJointData = jointData as PhysicsRevoluteJointData;
                        var revoluteJoint = new PhysicsRevoluteJoint(revoluteJointData);
                        revoluteJoint.CreateJoint(actor0, jointData.Actor0RelativeLocation, jointData.Actor0RelativeQRotate, actor1, jointData.Actor1RelativeLocation, jointData.Actor1RelativeQRotate);
                        revoluteJoint.SetLimit(revoluteJointData.LowerLimit, revoluteJointData.UpperLimit, revoluteJointData.Stiffness, revoluteJointData.Damping, revoluteJointData.ContactDistance);
                        revoluteJoint.SetDriveVelocity(revoluteJointData.Velocity);
                        revoluteJoint.SetDriveForceLimit(revoluteJointData.DriveForceLimit);
                        revoluteJoint.SetGearRatio(revoluteJointData.Ratio);
						joint = revoluteJoint;
                    }
                    break;
                case JointType.SphericalJoint:
                    {
                        var sphericalJointData = jointData as PhysicsSphericalJointData;
                        var sphericalJoint = new PhysicsSphericalJoint(sphericalJointData);
                        sphericalJoint.CreateJoint(actor0, jointData.Actor0RelativeLocation, jointData.Actor0RelativeQRotate, actor1, jointData.Actor1RelativeLocation, jointData.Actor1RelativeQRotate);
                        // The limits go in as the stored radians from GetYAxesAngle and
                        // GetZAxesAngle, not as the degree-valued YAxes and ZAxes properties.
                        sphericalJoint.SetLimit(sphericalJointData.GetYAxesAngle(), sphericalJointData.GetZAxesAngle(), sphericalJointData.Stiffness, sphericalJointData.Damping, sphericalJointData.ContactDistance);
						joint = sphericalJoint;
                    }
                    break;
                case JointType.SphericalJointINFO:
                    break;
            }
            // Break settings are applied to every joint type that was built.
            if (joint != null)
                joint.SetBreakForce(jointData.BreakForce, jointData.BreakTorque);

            return joint;
        }
    }
}
