// Stands in for the Android runtime (Xamarin.Android): reads a Java array into managed code.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaArray<T>
    {
        // Copies the Java array into a new list; a null reference gives null.
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var items = new List<T>();
            foreach (object item in (Array) JNIEnv.Deref(handle))
                items.Add((T) item);
            JNIEnv.Release(handle, transfer);
            return items;
        }
    }
}
