// Stands in for the Android runtime's JNIEnv (Xamarin.Android): the JNI calls a binding makes, run
// on the stand-in Java side (JavaClass.cs), whose objects are bags of fields. A reference is an
// entry in one table: each New*Ref adds an entry, each Delete*Ref takes it out.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Android.Runtime
{
    public static unsafe partial class JNIEnv
    {
        static readonly Dictionary<IntPtr, object> smReferences = new Dictionary<IntPtr, object>();
        static long smLastReference;

        static IntPtr NewReference(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            lock (smReferences)
            {
                var handle = (IntPtr) (++smLastReference);
                smReferences.Add(handle, value);
                return handle;
            }
        }

        // The Java value a reference points at; null for a null reference.
        internal static object Deref(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            object value;
            lock (smReferences)
            {
                if (!smReferences.TryGetValue(handle, out value))
                    throw new ArgumentException("not a live JNI reference: " + handle);
            }
            return value;
        }

        internal static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            // Only a local reference is freed here, and TransferGlobalRef leaves the entry in the
            // table, whereas Xamarin.Android deletes the global reference in that case too.
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(handle);
        }

        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            return NewReference(Deref(jobject));
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            lock (smReferences)
                smReferences.Remove(jobject);
        }

        /// <summary>
        /// Local and global references are the same kind of table entry in this stub, so this does
        /// the same removal; Xamarin.Android calls JNI's DeleteGlobalRef instead.
        /// </summary>
        public static void DeleteGlobalRef(IntPtr jobject)
        {
            DeleteLocalRef(jobject);
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value == null ? IntPtr.Zero : NewReference(Deref(value.Handle));
        }

        public static IntPtr NewString(string text)
        {
            return NewReference(text);
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = (string) Deref(value);
            Release(value, transfer);
            return text;
        }

        public static IntPtr FindClass(string classname)
        {
            return NewReference(JavaClass.Find(classname));
        }

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(classname);
            return cachedJniClassHandle;
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            // Only a JavaInstance has a class here, so a handle from NewString fails the cast with
            // InvalidCastException, where JNI would give java.lang.String.
            return NewReference(((JavaInstance) Deref(jobject)).Class);
        }

        // As in JNI, null is an instance of every class.
        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass)
        {
            object value = Deref(jobject);
            return value == null || value is JavaInstance && ((JavaInstance) value).Class.IsAssignableTo((JavaClass) Deref(jclass));
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            return ((JavaInstance) Deref(jobject)).Class.Name.Replace('/', '.');
        }

        public static IntPtr GetMethodID(IntPtr jclass, string name, string sig)
        {
            return Lookup((JavaClass) Deref(jclass), name, sig, false).Id;
        }

        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig)
        {
            return Lookup((JavaClass) Deref(jclass), name, sig, true).Id;
        }

        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig)
        {
            return Lookup((JavaClass) Deref(jclass), name, sig, true).Id;
        }

        // An unknown member throws NoSuchMethodError or NoSuchFieldError, as Java does.
        static JavaMember Lookup(JavaClass javaClass, string name, string sig, bool isStatic)
        {
            JavaMember member = javaClass.GetMember(name, sig, isStatic);
            if (member != null)
                return member;
            string text = (isStatic ? "no static " : "no non-static ") + (sig[0] == '(' ? "method" : "field") + " \"L" + javaClass.Name + ";." + name + sig + "\"";
            if (sig[0] == '(')
                throw new Java.Lang.NoSuchMethodError(text);
            throw new Java.Lang.NoSuchFieldError(text);
        }

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
        {
            return NewReference(JavaClass.FromId(jfieldID).Value);
        }

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod)
        {
            return (bool) Invoke(Deref(jobject), jmethod, null);
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            Invoke(Deref(jobject), jmethod, parms);
        }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms = null)
        {
            return NewReference(Invoke(Deref(jobject), jmethod, parms));
        }

        // The stand-in's Java classes override nothing, so a nonvirtual call runs the same method.
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms = null)
        {
            return CallObjectMethod(jobject, jmethod, parms);
        }

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod)
        {
            return NewReference(Invoke(Deref(jclass), jmethod, null));
        }

        // Allocates the object; FinishCreateInstance then runs its constructor.
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
            return NewReference(new JavaInstance((JavaClass) Deref(jclass)));
        }

        // A managed subclass has no Java class of its own here: its object is one of the nearest
        // Java class that its type or a base type is registered for.
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
        {
            RegisterAttribute register;
            while ((register = type.GetCustomAttribute<RegisterAttribute>(false)) == null)
                type = type.BaseType;
            return NewReference(new JavaInstance(JavaClass.Find(register.Name)));
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
            Invoke(Deref(instance), constructorId, constructorParameters);
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
        {
            object value = Deref(instance);
            Invoke(value, Lookup(((JavaInstance) value).Class, "<init>", jniCtorSignature, false).Id, constructorParameters);
        }

        // Runs a method on self, reading its arguments from parms as its signature lists them.
        static object Invoke(object self, IntPtr jmethod, JValue* parms)
        {
            JavaMember method = JavaClass.FromId(jmethod);
            string sig = method.Signature;
            var args = new List<object>();
            for (int i = 1; sig[i] != ')'; i++)
            {
                char kind = sig[i];
                while (sig[i] == '[')
                    i++;
                if (sig[i] == 'L')
                    i = sig.IndexOf(';', i);
                if (kind == 'Z')
                    args.Add(parms[args.Count].mBoolean);
                else if (kind == 'L' || kind == '[')
                    args.Add(Deref(parms[args.Count].mReference));
                else
                    throw new NotSupportedException("JNI argument type " + kind);
            }
            return method.Body(self, args.ToArray());
        }
    }
}
