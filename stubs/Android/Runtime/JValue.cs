// Stands in for the Android runtime (Xamarin.Android): one JNI call argument (JNI's jvalue union).
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] internal bool mBoolean;
        [FieldOffset(0)] internal IntPtr mReference;

        public JValue(bool value)
        {
            mBoolean = value;
        }

        public JValue(IntPtr value)
        {
            mReference = value;
        }

        public JValue(IJavaObject value) : this(value == null ? IntPtr.Zero : value.Handle)
        {
        }
    }
}
