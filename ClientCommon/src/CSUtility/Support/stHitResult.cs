using System.Runtime.InteropServices;

namespace CSUtility.Support
{
    /// <summary>
    /// A line check's hit, filled by native code through a pointer: flags (0 for no hit), the
    /// hit position and normal, and the distance from the line's start.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct stHitResult
    {
        public int mHitFlags;
        public SlimDX.Vector3 mHitPosition;
        public SlimDX.Vector3 mHitNormal;
        public float mHitLength;

        public void InitObject()
        {
            mHitFlags = 0;
            mHitPosition = SlimDX.Vector3.Zero;
            mHitNormal = SlimDX.Vector3.Zero;
            mHitLength = float.MaxValue;
        }
    }
}
