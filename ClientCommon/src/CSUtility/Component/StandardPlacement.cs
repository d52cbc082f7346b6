/*
 * The placement of one actor: location, rotation and scale kept with the matrix mMatrix made of
 * them (scale, then rotation, then translation). Each setter raises its changed event. With
 * LockRotation set, rotation setters change nothing unless forced.
 */
using System;
using SlimDX;

namespace CSUtility.Component
{
    public class StandardPlacement : IPlacement
    {
        public event FOnPlacementLocationChanged OnLocationChanged;
        public event FOnPlacementRotationChanged OnRotationChanged;
        public event FOnPlacementScaleChanged OnScaleChanged;

        public ActorBase Host { get; private set; }
        public Matrix mMatrix = Matrix.Identity;
        public bool LockRotation { get; set; }

        Vector3 mLocation;
        Quaternion mRotation = Quaternion.Identity;
        Vector3 mScale = Vector3.UnitXYZ;
        float mRotationY;

        public StandardPlacement(ActorBase host)
        {
            Host = host;
        }

        public ActorBase GetActor()
        {
            return Host;
        }

        public Vector3 Location
        {
            get { return mLocation; }
        }

        public Vector3 Scale
        {
            get { return mScale; }
        }

        void UpdateMatrix()
        {
            mMatrix = Matrix.Transformation(mScale, mRotation, mLocation);
        }

        public Vector3 GetLocation()
        {
            return mLocation;
        }

        public void GetLocation(out Vector3 loc)
        {
            loc = mLocation;
        }

        public void SetLocation(Vector3 loc)
        {
            SetLocation(ref loc);
        }

        public void SetLocation(ref Vector3 loc)
        {
            mLocation = loc;
            UpdateMatrix();
            OnLocationChanged?.Invoke(this, ref loc);
        }

        public Quaternion GetRotation()
        {
            return mRotation;
        }

        public void SetRotation(Quaternion rot, bool force)
        {
            SetRotation(ref rot, force);
        }

        public void SetRotation(ref Quaternion rot, bool force)
        {
            if (LockRotation && !force)
                return;
            mRotation = rot;
            float pitch, roll;
            rot.GetYawPitchRoll(out mRotationY, out pitch, out roll);
            UpdateMatrix();
            OnRotationChanged?.Invoke(this, ref rot);
        }

        /// <summary>
        /// The facing angle around Y (radians); 0 faces +Z.
        /// </summary>
        public float GetRotationY()
        {
            return mRotationY;
        }

        public float GetDirection()
        {
            return mRotationY;
        }

        /// <summary>
        /// The facing as an XZ direction (X, Z).
        /// </summary>
        public Vector2 GetRotationYVec()
        {
            return new Vector2((float)Math.Sin(mRotationY), (float)Math.Cos(mRotationY));
        }

        /// <summary>
        /// Faces angle; the mesh turns by angle + fixAngle (the mesh's own facing correction).
        /// </summary>
        public void SetRotationY(float angle, float fixAngle, bool force = false)
        {
            if (LockRotation && !force)
                return;
            var rot = Quaternion.RotationYawPitchRoll(angle + fixAngle, 0, 0);
            mRotation = rot;
            mRotationY = angle;
            UpdateMatrix();
            OnRotationChanged?.Invoke(this, ref rot);
        }

        /// <summary>
        /// Faces the XZ direction (x, z).
        /// </summary>
        public void SetRotationY(float z, float x, float fixAngle, bool force = false)
        {
            SetRotationY((float)Math.Atan2(x, z), fixAngle, force);
        }

        public Vector3 GetScale()
        {
            return mScale;
        }

        public void SetScale(Vector3 scale)
        {
            SetScale(ref scale);
        }

        public void SetScale(ref Vector3 scale)
        {
            mScale = scale;
            UpdateMatrix();
            OnScaleChanged?.Invoke(this, ref scale);
        }

        /// <summary>
        /// Takes location, rotation and scale from matrix.
        /// </summary>
        public void SetMatrix(ref Matrix matrix)
        {
            Vector3 scale, loc;
            Quaternion rot;
            if (!matrix.Decompose(out scale, out rot, out loc))
                return;
            SetScale(ref scale);
            SetRotation(ref rot, true);
            SetLocation(ref loc);
            mMatrix = matrix;
        }

        public bool GetAbsMatrix(out Matrix matrix)
        {
            matrix = mMatrix;
            return true;
        }

        public void Cleanup()
        {
            OnLocationChanged = null;
            OnRotationChanged = null;
            OnScaleChanged = null;
        }
    }
}
