/*
 * Names the joint kinds, with INVALID as the zero value.
 */
namespace PhysX.Joint
{
    public enum JointType
    {
        INVALID,
        FixedJoint,
        DistanceJoint,
        PrismaticJoint,
        RevoluteJoint,
        SphericalJoint,
        SphericalJointINFO,
    }
}
