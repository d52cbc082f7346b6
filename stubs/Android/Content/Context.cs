// Stands in for the Android runtime's android.content.Context (Xamarin.Android). The stand-in Java
// side has no android classes, so a Context has no Java object and reaches Java as null.
using System;
using Android.Runtime;

namespace Android.Content
{
    public partial class Context : Java.Lang.Object
    {
        public Context() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
        }
    }
}
