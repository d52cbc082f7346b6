// Stands in for the Android runtime's Java.Lang.Object (Xamarin.Android): the managed peer of a Java
// object on the stand-in Java side. A peer holds a global reference of its own, and one Java object
// has one peer, which GetObject hands back whenever Java returns that object again.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject
    {
        static readonly Dictionary<object, Object> smPeers = new Dictionary<object, Object>(ReferenceEqualityComparer.Instance);
        static IntPtr smClassRef;
        IntPtr mHandle;

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle
        {
            get { return mHandle; }
        }

        protected virtual IntPtr ThresholdClass
        {
            get { return JNIEnv.FindClass("java/lang/Object", ref smClassRef); }
        }

        protected virtual Type ThresholdType
        {
            get { return typeof(Object); }
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            mHandle = JNIEnv.NewGlobalRef(value);
            JNIEnv.Release(value, transfer);
            if (mHandle != IntPtr.Zero)
            {
                lock (smPeers)
                    smPeers[JNIEnv.Deref(mHandle)] = this;
            }
        }

        // The peer of the Java object, or a new wrapper of type T (for an interface, the binding's
        // T + "Invoker" class) that takes the reference as transfer says.
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            Object peer;
            lock (smPeers)
                smPeers.TryGetValue(JNIEnv.Deref(handle), out peer);
            if (peer is T)
            {
                JNIEnv.Release(handle, transfer);
                return (T) (object) peer;
            }
            Type type = typeof(T).IsInterface ? typeof(T).Assembly.GetType(typeof(T).FullName + "Invoker", true) : typeof(T);
            return (T) Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (mHandle == IntPtr.Zero)
                return;
            lock (smPeers)
            {
                object value = JNIEnv.Deref(mHandle);
                Object peer;
                if (smPeers.TryGetValue(value, out peer) && peer == this)
                    smPeers.Remove(value);
            }
            JNIEnv.DeleteGlobalRef(mHandle);
            mHandle = IntPtr.Zero;
        }
    }
}
