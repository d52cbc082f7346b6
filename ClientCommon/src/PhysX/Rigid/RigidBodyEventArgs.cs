/*
 * Event argument types that each carry a single position or rotation, stored in a private field
 * set by the constructor.
 */
using CSUtility.Support;
using PhysX.Joint;
using PhysX.Rigid;
using SlimDX;
using System;

namespace PhysX.Rigid
{
    public class LocationEventArgs : EventArgs
    {
        private Vector3 Pos;
        public LocationEventArgs(Vector3 position)
        {
            Pos = position;
        }
    }

    public class RotationEventArgs : EventArgs
    {
        private Quaternion Rotate;
        public RotationEventArgs(Quaternion rotate)
        {
            Rotate = rotate;
        }
    }
}
