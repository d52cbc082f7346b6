/*
 * Declares a joint-limit class with no fields and an empty parameterless constructor.
 */
using PhysX.Joint;
using CSUtility.Support;

namespace PhysX.Joint.Limit
{
    public class PhysicsJointLimit
    {
        public PhysicsJointLimit()
        {

        }
    }
}
