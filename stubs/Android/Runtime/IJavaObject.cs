// Stands in for the Android runtime (Xamarin.Android): a managed object that wraps a Java object.
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
