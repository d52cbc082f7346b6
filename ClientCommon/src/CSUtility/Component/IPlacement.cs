/*
 * Defines how an actor's location, rotation and scale are read, set and reported, with a changed
 * event for each whose handler receives the new value by reference.
 */
using SlimDX;

namespace CSUtility.Component
{
    public delegate void FOnPlacementLocationChanged(IPlacement placement, ref Vector3 loc);
    public delegate void FOnPlacementRotationChanged(IPlacement placement, ref Quaternion rot);
    public delegate void FOnPlacementScaleChanged(IPlacement placement, ref Vector3 scale);

    /// <summary>
    /// Where an actor stands: location, rotation and scale, and the matrix made of them.
    /// </summary>
    public interface IPlacement
    {
        event FOnPlacementLocationChanged OnLocationChanged;
        event FOnPlacementRotationChanged OnRotationChanged;
        event FOnPlacementScaleChanged OnScaleChanged;

        ActorBase GetActor();
        Vector3 GetLocation();
        void GetLocation(out Vector3 loc);
        void SetLocation(Vector3 loc);
        void SetLocation(ref Vector3 loc);
        Quaternion GetRotation();
        /// <summary>
        /// In StandardPlacement, force changes the rotation even while LockRotation is set.
        /// </summary>
        void SetRotation(Quaternion rot, bool force);
        void SetRotation(ref Quaternion rot, bool force);
        float GetRotationY();
        Vector2 GetRotationYVec();
        float GetDirection();
        void SetRotationY(float angle, float fixAngle, bool force = false);
        /// <summary>
        /// StandardPlacement turns (z, x) into the angle Atan2(x, z), so (1, 0) gives angle 0,
        /// facing +Z.
        /// </summary>
        void SetRotationY(float z, float x, float fixAngle, bool force = false);
        Vector3 GetScale();
        void SetScale(Vector3 scale);
        void SetScale(ref Vector3 scale);
        void SetMatrix(ref Matrix matrix);
        /// <summary>
        /// StandardPlacement copies its stored matrix out and returns true.
        /// </summary>
        bool GetAbsMatrix(out Matrix matrix);
        void Cleanup();
    }
}
