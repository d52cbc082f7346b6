/*
 * Lets managed code call a Java object that implements com.valnotix.agent.config.IBuilder, and
 * lets Java call managed implementations of that interface. For calls from managed code, each
 * public method looks up its JNI method ID on the object's own class the first time, packs its
 * argument into a JValue, calls the Java method and wraps the returned local reference as a
 * managed object. For calls from Java, the static Get...Handler methods named in the interface's
 * Register attributes hand out one cached delegate per method. Each delegate wraps an n_ method,
 * which finds the managed object for the Java receiver and forwards the call. The constructor
 * creates a global class reference that every outgoing call uses; it lives until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Valnotix.Agent.Config
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from emitting a Java wrapper class for this type, since it
    /// stands for an existing Java interface rather than a new Java class.
    /// </summary>
    [Register("com/valnotix/agent/config/IBuilder", DoNotGenerateAcw = true)]
    internal class IBuilderInvoker :
        Java.Lang.Object, Com.Valnotix.Agent.Config.IBuilder
    {
        /// <summary>
        /// Static reference to the interface itself, resolved once for the type; only Validate
        /// reads it, to test whether a handle's object implements the interface.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/valnotix/agent/config/IBuilder");

        /// <summary>
        /// Global reference to the concrete class of the wrapped object, not the interface. Every
        /// method ID below is looked up on it, which is why those ID fields are per instance and
        /// not static. It is zero after Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Tells the Java.Lang.Object base which Java class this binding resolves calls against;
        /// here that is the object's own class captured in the constructor.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports this invoker type to the base class as the managed type bound to the Java class.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (IBuilderInvoker); }
        }

        /// <summary>
        /// Returns the managed wrapper for a JNI handle; transfer decides whether the wrapper takes
        /// over the handle's reference and frees it later.
        /// </summary>
        public static global::Com.Valnotix.Agent.Config.IBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base-call argument, so a handle whose object does not
        /// implement IBuilder is rejected before the base class adopts it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // The exception message names the object's actual Java class next to the expected
            // interface name, so a wrong handle can be traced to its source class.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.valnotix.agent.config.IBuilder"));
            return handle;
        }

        /// <summary>
        /// Frees this wrapper's global class reference first, then lets the base release the object
        /// handle itself.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Zeroing the field makes a second Dispose skip the delete, so this global reference
            // is not deleted twice.
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// By the time the body runs, the base constructor has stored the validated handle, so
        /// Handle is usable here.
        /// </summary>
        public IBuilderInvoker (IntPtr handle, JniHandleOwnership transfer)
            : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid in the current JNI
            // frame. It is promoted to a global one that can outlive this call, and the local is
            // then dropped to free its slot in the local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Shared by all instances: created on the first request and reused after that, so the
        /// native method registered for Java build keeps mapping to the same delegate.
        /// </summary>
        static Delegate cb_Build;
        IntPtr id_Build;
        /// <summary>
        /// Named in the Register attribute on IBuilder.Build; the runtime asks for it when it
        /// registers native callbacks for a managed IBuilder implementation.
        /// </summary>
        static Delegate GetBuildHandler ()
        {
            if (cb_Build == null)
                cb_Build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
            return cb_Build;
        }

        /// <summary>
        /// Entry point when Java calls build on the Java peer of a managed IBuilder. DoNotTransfer
        /// is used because the receiver reference belongs to the JNI caller and the wrapper must
        /// not free it.
        /// </summary>
        static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Valnotix.Agent.Config.IBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed config result is turned into a local JNI handle, which Java receives as
            // the method's return value.
            return JNIEnv.ToLocalJniHandle (__this.Build ());
        }

        /// <summary>
        /// Calls the Java build method and wraps the returned ValnotixAgentConfig. TransferLocalRef
        /// gives the call's local reference to the wrapper, so this method does not free it.
        /// </summary>
        public unsafe global::Com.Valnotix.Agent.ValnotixAgentConfig Build ()
        {
            // A zero ID means not yet resolved. The lookup happens once per instance, on the first
            // call, with a signature of no arguments returning
            // com.valnotix.agent.ValnotixAgentConfig.
            if (id_Build == IntPtr.Zero)
                id_Build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/valnotix/agent/ValnotixAgentConfig;");
            return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig> (JNIEnv.CallObjectMethod  (Handle, id_Build), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate and method ID for withAppChannel, cached the same way as for build.
        /// </summary>
        static Delegate cb_WithAppChannel_Ljava_lang_String_;
        IntPtr id_WithAppChannel_Ljava_lang_String_;
        static Delegate GetWithAppChannel_Ljava_lang_String_Handler ()
        {
            if (cb_WithAppChannel_Ljava_lang_String_ == null)
                cb_WithAppChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAppChannel_Ljava_lang_String_);
            return cb_WithAppChannel_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java calls to withAppChannel. The Java string is read into a managed string
        /// without taking ownership, and the builder returned by the managed code goes back to Java
        /// as a local handle.
        /// </summary>
        static IntPtr n_WithAppChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Valnotix.Agent.Config.IBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAppChannel (p0));
            return __ret;
        }

        /// <summary>
        /// Calls the Java withAppChannel(String). The result is whatever builder object Java
        /// returns, wrapped anew, so chaining goes on with that object and not necessarily with
        /// this wrapper.
        /// </summary>
        public unsafe global::Com.Valnotix.Agent.Config.IBuilder WithAppChannel (string p0)
        {
            if (id_WithAppChannel_Ljava_lang_String_ == IntPtr.Zero)
                id_WithAppChannel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAppChannel", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;");
            // NewString makes a Java copy of p0 as a local reference that this method owns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // One slot for the single argument; the stack memory is released when the method
            // returns.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            // The call finishes and its result is wrapped before the argument string is freed on
            // the next line.
            var __rsval = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod (Handle, id_WithAppChannel_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            // Deletes the argument string's local reference so that repeated calls do not fill the
            // local reference table.
            JNIEnv.DeleteLocalRef (native_p0);
            return __rsval;
        }

        /// <summary>
        /// Same caching pattern, for withAppKey.
        /// </summary>
        static Delegate cb_WithAppKey_Ljava_lang_String_;
        IntPtr id_WithAppKey_Ljava_lang_String_;
        static Delegate GetWithAppKey_Ljava_lang_String_Handler ()
        {
            if (cb_WithAppKey_Ljava_lang_String_ == null)
                cb_WithAppKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAppKey_Ljava_lang_String_);
            return cb_WithAppKey_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java calls to withAppKey: converts the argument as n_WithAppChannel does and
        /// returns the managed result to Java as a local handle.
        /// </summary>
        static IntPtr n_WithAppKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Valnotix.Agent.Config.IBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAppKey (p0));
            return __ret;
        }

        /// <summary>
        /// Calls the Java withAppKey(String); the string is created, ownership is handled and
        /// cleanup is done as in WithAppChannel.
        /// </summary>
        public unsafe global::Com.Valnotix.Agent.Config.IBuilder WithAppKey (string p0)
        {
            if (id_WithAppKey_Ljava_lang_String_ == IntPtr.Zero)
                id_WithAppKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAppKey", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;");
            // Local Java copy of the key, deleted after the call returns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            var __rsval = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod (Handle, id_WithAppKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __rsval;
        }

        /// <summary>
        /// The methods that take a boolean share one delegate shape, Func&lt;IntPtr, IntPtr, bool,
        /// IntPtr&gt;: environment, receiver, flag and returned handle.
        /// </summary>
        static Delegate cb_WithCollectNDKCrash_Z;
        IntPtr id_WithCollectNDKCrash_Z;
        static Delegate GetWithCollectNDKCrash_ZHandler ()
        {
            if (cb_WithCollectNDKCrash_Z == null)
                cb_WithCollectNDKCrash_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithCollectNDKCrash_Z);
            return cb_WithCollectNDKCrash_Z;
        }

        /// <summary>
        /// Handles Java calls to withCollectNDKCrash. The flag arrives as a plain bool, so only the
        /// receiver needs converting.
        /// </summary>
        static IntPtr n_WithCollectNDKCrash_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Valnotix.Agent.Config.IBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithCollectNDKCrash (p0));
            return __ret;
        }

        /// <summary>
        /// Calls the Java withCollectNDKCrash(boolean); "Z" in the signature is the JNI type code
        /// for boolean.
        /// </summary>
        public unsafe global::Com.Valnotix.Agent.Config.IBuilder WithCollectNDKCrash (bool p0)
        {
            if (id_WithCollectNDKCrash_Z == IntPtr.Zero)
                id_WithCollectNDKCrash_Z = JNIEnv.GetMethodID (class_ref, "withCollectNDKCrash", "(Z)Lcom/valnotix/agent/config/IBuilder;");
            JValue* __args = stackalloc JValue [1];
            // The bool goes straight into the JValue, so unlike the string methods there is no
            // local reference to delete after the call.
            __args [0] = new JValue (p0);
            var __rsval = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod (Handle, id_WithCollectNDKCrash_Z, __args), JniHandleOwnership.TransferLocalRef);

            return __rsval;
        }

        /// <summary>
        /// Cached delegate and per-instance method ID for withDebugModel.
        /// </summary>
        static Delegate cb_WithDebugModel_Z;
        IntPtr id_WithDebugModel_Z;
        static Delegate GetWithDebugModel_ZHandler ()
        {
            if (cb_WithDebugModel_Z == null)
                cb_WithDebugModel_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithDebugModel_Z);
            return cb_WithDebugModel_Z;
        }

        /// <summary>
        /// Handles Java calls to withDebugModel: forwards the flag to the managed implementation
        /// and returns its builder to Java.
        /// </summary>
        static IntPtr n_WithDebugModel_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Valnotix.Agent.Config.IBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDebugModel (p0));
            return __ret;
        }

        /// <summary>
        /// Calls the Java withDebugModel(boolean), with the same marshaling as WithCollectNDKCrash.
        /// </summary>
        public unsafe global::Com.Valnotix.Agent.Config.IBuilder WithDebugModel (bool p0)
        {
            if (id_WithDebugModel_Z == IntPtr.Zero)
                id_WithDebugModel_Z = JNIEnv.GetMethodID (class_ref, "withDebugModel", "(Z)Lcom/valnotix/agent/config/IBuilder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            var __rsval = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod (Handle, id_WithDebugModel_Z, __args), JniHandleOwnership.TransferLocalRef);

            return __rsval;
        }

        /// <summary>
        /// Cached delegate and per-instance method ID for withErrorActivity.
        /// </summary>
        static Delegate cb_WithErrorActivity_Z;
        IntPtr id_WithErrorActivity_Z;
        static Delegate GetWithErrorActivity_ZHandler ()
        {
            if (cb_WithErrorActivity_Z == null)
                cb_WithErrorActivity_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithErrorActivity_Z);
            return cb_WithErrorActivity_Z;
        }

        static IntPtr n_WithErrorActivity_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Valnotix.Agent.Config.IBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithErrorActivity (p0));
            return __ret;
        }

        /// <summary>
        /// Calls the Java withErrorActivity(boolean). The ID is resolved on the first call, and the
        /// returned builder is wrapped with TransferLocalRef.
        /// </summary>
        public unsafe global::Com.Valnotix.Agent.Config.IBuilder WithErrorActivity (bool p0)
        {
            if (id_WithErrorActivity_Z == IntPtr.Zero)
                id_WithErrorActivity_Z = JNIEnv.GetMethodID (class_ref, "withErrorActivity", "(Z)Lcom/valnotix/agent/config/IBuilder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            var __rsval = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod (Handle, id_WithErrorActivity_Z, __args), JniHandleOwnership.TransferLocalRef);

            return __rsval;
        }

        /// <summary>
        /// Cached delegate and per-instance method ID for withLogCat.
        /// </summary>
        static Delegate cb_WithLogCat_Z;
        IntPtr id_WithLogCat_Z;
        static Delegate GetWithLogCat_ZHandler ()
        {
            if (cb_WithLogCat_Z == null)
                cb_WithLogCat_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithLogCat_Z);
            return cb_WithLogCat_Z;
        }

        static IntPtr n_WithLogCat_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Valnotix.Agent.Config.IBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithLogCat (p0));
            return __ret;
        }

        /// <summary>
        /// Calls the Java withLogCat(boolean), passing the flag as the only JValue and wrapping the
        /// builder it returns.
        /// </summary>
        public unsafe global::Com.Valnotix.Agent.Config.IBuilder WithLogCat (bool p0)
        {
            if (id_WithLogCat_Z == IntPtr.Zero)
                id_WithLogCat_Z = JNIEnv.GetMethodID (class_ref, "withLogCat", "(Z)Lcom/valnotix/agent/config/IBuilder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            var __rsval = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod (Handle, id_WithLogCat_Z, __args), JniHandleOwnership.TransferLocalRef);

            return __rsval;
        }

        /// <summary>
        /// Cached delegate and per-instance method ID for withOpenCrash.
        /// </summary>
        static Delegate cb_WithOpenCrash_Z;
        IntPtr id_WithOpenCrash_Z;
        static Delegate GetWithOpenCrash_ZHandler ()
        {
            if (cb_WithOpenCrash_Z == null)
                cb_WithOpenCrash_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithOpenCrash_Z);
            return cb_WithOpenCrash_Z;
        }

        static IntPtr n_WithOpenCrash_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Valnotix.Agent.Config.IBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithOpenCrash (p0));
            return __ret;
        }

        /// <summary>
        /// Calls the Java withOpenCrash(boolean); the marshaling is the same as for the other
        /// boolean setters.
        /// </summary>
        public unsafe global::Com.Valnotix.Agent.Config.IBuilder WithOpenCrash (bool p0)
        {
            if (id_WithOpenCrash_Z == IntPtr.Zero)
                id_WithOpenCrash_Z = JNIEnv.GetMethodID (class_ref, "withOpenCrash", "(Z)Lcom/valnotix/agent/config/IBuilder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            var __rsval = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod (Handle, id_WithOpenCrash_Z, __args), JniHandleOwnership.TransferLocalRef);

            return __rsval;
        }

        /// <summary>
        /// Cached delegate and per-instance method ID for withOpenEx.
        /// </summary>
        static Delegate cb_WithOpenEx_Z;
        IntPtr id_WithOpenEx_Z;
        static Delegate GetWithOpenEx_ZHandler ()
        {
            if (cb_WithOpenEx_Z == null)
                cb_WithOpenEx_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithOpenEx_Z);
            return cb_WithOpenEx_Z;
        }

        static IntPtr n_WithOpenEx_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Valnotix.Agent.Config.IBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithOpenEx (p0));
            return __ret;
        }

        /// <summary>
        /// Calls the Java withOpenEx(boolean) and wraps the returned builder, taking over its local
        /// reference.
        /// </summary>
        public unsafe global::Com.Valnotix.Agent.Config.IBuilder WithOpenEx (bool p0)
        {
            if (id_WithOpenEx_Z == IntPtr.Zero)
                id_WithOpenEx_Z = JNIEnv.GetMethodID (class_ref, "withOpenEx", "(Z)Lcom/valnotix/agent/config/IBuilder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            var __rsval = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod (Handle, id_WithOpenEx_Z, __args), JniHandleOwnership.TransferLocalRef);

            return __rsval;
        }

        /// <summary>
        /// Cached delegate and per-instance method ID for withReportOnBack.
        /// </summary>
        static Delegate cb_WithReportOnBack_Z;
        IntPtr id_WithReportOnBack_Z;
        static Delegate GetWithReportOnBack_ZHandler ()
        {
            if (cb_WithReportOnBack_Z == null)
                cb_WithReportOnBack_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithReportOnBack_Z);
            return cb_WithReportOnBack_Z;
        }

        /// <summary>
        /// Handles Java calls to withReportOnBack on a managed implementation and returns its
        /// builder as a local handle.
        /// </summary>
        static IntPtr n_WithReportOnBack_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Valnotix.Agent.Config.IBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithReportOnBack (p0));
            return __ret;
        }

        /// <summary>
        /// Invokes withReportOnBack; signature "(Z)Lcom/valnotix/agent/config/IBuilder;" must match
        /// the Java method exactly or lookup fails.
        /// </summary>
        public unsafe global::Com.Valnotix.Agent.Config.IBuilder WithReportOnBack (bool p0)
        {
            // Resolved once per instance. Because class_ref is the object's concrete class,
            // wrappers around different implementing classes keep separate IDs.
            if (id_WithReportOnBack_Z == IntPtr.Zero)
                id_WithReportOnBack_Z = JNIEnv.GetMethodID (class_ref, "withReportOnBack", "(Z)Lcom/valnotix/agent/config/IBuilder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            var __rsval = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod (Handle, id_WithReportOnBack_Z, __args), JniHandleOwnership.TransferLocalRef);

            return __rsval;
        }

        /// <summary>
        /// Cached delegate and per-instance method ID for withReportOnlyWifi.
        /// </summary>
        static Delegate cb_WithReportOnlyWifi_Z;
        IntPtr id_WithReportOnlyWifi_Z;
        static Delegate GetWithReportOnlyWifi_ZHandler ()
        {
            if (cb_WithReportOnlyWifi_Z == null)
                cb_WithReportOnlyWifi_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithReportOnlyWifi_Z);
            return cb_WithReportOnlyWifi_Z;
        }

        static IntPtr n_WithReportOnlyWifi_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Valnotix.Agent.Config.IBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithReportOnlyWifi (p0));
            return __ret;
        }

        /// <summary>
        /// Calls the Java withReportOnlyWifi(boolean); there is no cleanup after the call because
        /// the argument is a primitive.
        /// </summary>
        public unsafe global::Com.Valnotix.Agent.Config.IBuilder WithReportOnlyWifi (bool p0)
        {
            if (id_WithReportOnlyWifi_Z == IntPtr.Zero)
                id_WithReportOnlyWifi_Z = JNIEnv.GetMethodID (class_ref, "withReportOnlyWifi", "(Z)Lcom/valnotix/agent/config/IBuilder;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            var __rsval = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod (Handle, id_WithReportOnlyWifi_Z, __args), JniHandleOwnership.TransferLocalRef);

            return __rsval;
        }

        /// <summary>
        /// Cached delegate and method ID for withUserInfo, which takes a string and so uses the
        /// three-IntPtr delegate shape, like withAppChannel.
        /// </summary>
        static Delegate cb_WithUserInfo_Ljava_lang_String_;
        IntPtr id_WithUserInfo_Ljava_lang_String_;
        static Delegate GetWithUserInfo_Ljava_lang_String_Handler ()
        {
            if (cb_WithUserInfo_Ljava_lang_String_ == null)
                cb_WithUserInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithUserInfo_Ljava_lang_String_);
            return cb_WithUserInfo_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java calls to withUserInfo: copies the Java string without owning it, calls the
        /// managed method and returns its builder to Java.
        /// </summary>
        static IntPtr n_WithUserInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Valnotix.Agent.Config.IBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithUserInfo (p0));
            return __ret;
        }

        /// <summary>
        /// Calls the Java withUserInfo(String), with the same create, call, then delete sequence
        /// for the argument string as WithAppChannel.
        /// </summary>
        public unsafe global::Com.Valnotix.Agent.Config.IBuilder WithUserInfo (string p0)
        {
            if (id_WithUserInfo_Ljava_lang_String_ == IntPtr.Zero)
                id_WithUserInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withUserInfo", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            var __rsval = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod (Handle, id_WithUserInfo_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            // Frees the Java copy of the user info only after the result has been wrapped.
            JNIEnv.DeleteLocalRef (native_p0);
            return __rsval;
        }
    }
}
