// Stands in for the Android runtime's JNIEnv (Xamarin.Android): the JNI environment pointer of the
// calling thread, which the game hands to the native engine. The stand-in's Java side lives in
// managed code, so there is no such pointer.
using System;

namespace Android.Runtime
{
    public static partial class JNIEnv
    {
        public static IntPtr Handle
        {
            get { return IntPtr.Zero; }
        }
    }
}
