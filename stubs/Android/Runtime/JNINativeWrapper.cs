// Stands in for the Android runtime (Xamarin.Android): wraps the callbacks a binding registers for
// Java to call. Xamarin's wrapper hands managed exceptions on to Java; the stand-in Java side never
// calls back into managed code, so the callback is used as it is.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }
}
