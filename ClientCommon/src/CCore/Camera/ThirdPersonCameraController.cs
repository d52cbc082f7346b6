/*
 * Keeps a camera orbiting a target point at a fixed distance along a direction vector, shifted by
 * a screen-plane offset. SetTargetPos and Initialize supply the target, direction and distance.
 * Turn rotates the direction and offset together, and Tick turns them into a look-at pose and
 * perspective each frame.
 */
using System;

namespace CCore.Camera
{
    public class ThirdPersonCameraController : CameraController
    {
        /// <summary>
        /// Unit vector from the camera toward the look-at point. Turn renormalizes it after every
        /// rotation.
        /// </summary>
        protected SlimDX.Vector3 mDirection;
        [CSUtility.Event.Attribute.AllowMember("摄像机.方向", CSUtility.Helper.enCSType.Client, "摄像机方向")]
        [CSUtility.AISystem.Attribute.AllowMember("摄像机.方向", CSUtility.Helper.enCSType.Client, "摄像机方向")]
        public SlimDX.Vector3 Direction { get { return mDirection; } }

        protected SlimDX.Vector3 mTargetPos;
        [CSUtility.AISystem.Attribute.AllowMember("摄像机.距离", CSUtility.Helper.enCSType.Client, "摄像机距离")]
        [CSUtility.Event.Attribute.AllowMember("摄像机.距离", CSUtility.Helper.enCSType.Client, "摄像机距离")]
        public float Distance { get; set; }

        private float mOffsetX;
        private float mOffsetY;
        /// <summary>
        /// Offset added to the target to get the look-at point. Turn rotates it in place, while the
        /// OffsetX and OffsetY setters rebuild it as the unrotated vector (x, y, 0).
        /// </summary>
        private SlimDX.Vector3 mOffset;
        [CSUtility.Event.Attribute.AllowMember("摄像机.偏移X", CSUtility.Helper.enCSType.Client, "摄像机偏移X")]
        [CSUtility.AISystem.Attribute.AllowMember("摄像机.偏移X", CSUtility.Helper.enCSType.Client, "摄像机偏移X")]
        public float OffsetX
        {
            get { return mOffsetX; }
            set
            {
                mOffsetX = value;
                mOffset = new SlimDX.Vector3(mOffsetX, mOffsetY, 0);
            }
        }
        [CSUtility.Event.Attribute.AllowMember("摄像机.偏移Y", CSUtility.Helper.enCSType.Client, "摄像机偏移Y")]
        [CSUtility.AISystem.Attribute.AllowMember("摄像机.偏移Y", CSUtility.Helper.enCSType.Client, "摄像机偏移Y")]
        public float OffsetY
        {
            get { return mOffsetY; }
            set
            {
                mOffsetY = value;
                mOffset = new SlimDX.Vector3(mOffsetX, mOffsetY, 0);
            }
        }

        /// <summary>
        /// The direction is stored as given. It is normalized only by a later Turn call.
        /// </summary>
        public void Initialize(ref SlimDX.Vector3 dir, float distance)
        {
            mDirection = dir;
            Distance = distance;
        }

        [CSUtility.AISystem.Attribute.AllowMember("摄像机.旋转", CSUtility.Helper.enCSType.Client, "旋转摄像机方向")]
        [CSUtility.Event.Attribute.AllowMember("摄像机.旋转", CSUtility.Helper.enCSType.Client, "旋转摄像机方向")]
        public override float Turn(CoordAxis ax, float step)
        {
            if (mCamera == null)
                return 0;

            switch (ax)
            {
                case CoordAxis.X:
                    {
                        var right = SlimDX.Vector3.Cross(SlimDX.Vector3.UnitY, mDirection);
                        var mat = SlimDX.Matrix.Translation(OffsetX, OffsetY, 0);
                        mat *= SlimDX.Matrix.RotationAxis(right, step);
                        mDirection = SlimDX.Vector3.TransformNormal(mDirection, mat);
                        mOffset = SlimDX.Vector3.TransformNormal(mOffset, mat);
                    }
                    break;
                case CoordAxis.Y:
                    {
                        var mat = SlimDX.Matrix.Translation(OffsetX, OffsetY, 0);
                        mat *= SlimDX.Matrix.RotationY(step);
                        mDirection = SlimDX.Vector3.TransformNormal(mDirection, mat);
                        mOffset = SlimDX.Vector3.TransformNormal(mOffset, mat);
                    }
                    break;
            }

            // Renormalizing keeps repeated rotations from drifting the direction away from unit
            // length, which would change the effective distance.
            mDirection.Normalize();

            return step;
        }

        public void SetTargetPos(ref SlimDX.Vector3 pos)
        {
            mTargetPos = pos;
        }

        public override void Tick()
        {
            if (Enable == false)
                return;

            // For example, target (0,0,0), offset (1,2,0), direction (0,0,1) and Distance 5 give
            // look-at (1,2,0) and camera position (1,2,-5).
            var camPos = mTargetPos + mOffset;
            var customPos = camPos - mDirection * Distance;
            var dstPos = customPos;
            var up = SlimDX.Vector3.UnitY;
            this.SetPosLookAtUp(ref dstPos, ref camPos, ref up);

            // set matrix
            mCamera.MakePerspective(mFov, mCamera.Width, mCamera.Height, mZNear, mZFar);
        }
    }
}
