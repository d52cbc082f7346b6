/*
 * Lets C# code configure and build the Java configuration through the nested Builder, and lets
 * Java call back into C# subclasses that override these methods. Each Java method is bound by
 * three members: a Register attribute naming a handler getter, a static n_ callback that Java
 * invokes, and the public virtual wrapper that C# calls. A call from Java reaches n_, which finds
 * the managed Builder for the handle and calls the virtual wrapper, so any C# override runs. The
 * wrapper calls Java, choosing a normal or a nonvirtual call by comparing GetType() with
 * ThresholdType. Each With method returns an IBuilder wrapper so calls can be chained, and Build
 * returns the configuration object.
 */
using Android.Runtime;
using System;

namespace Com.Valnotix.Agent
{
	public partial class ValnotixAgentConfig
	{
		public partial class Builder
		{
			/// <summary>
			/// The handler getters create these delegates lazily and keep them in static fields.
			/// The same delegate is then handed out on every request and stays reachable while
			/// native code may still call it.
			/// </summary>
			static Delegate cb_build;
			static Delegate cb_withAppChannel_Ljava_lang_String_;
			static Delegate cb_withAppKey_Ljava_lang_String_;
			static Delegate cb_withCollectNDKCrash_Z;
			static Delegate cb_withDebugModel_Z;
			static Delegate cb_withErrorActivity_Z;
			static Delegate cb_withLogCat_Z;
			static Delegate cb_withOpenCrash_Z;
			static Delegate cb_withOpenEx_Z;
			static Delegate cb_withReportOnBack_Z;
			static Delegate cb_withReportOnlyWifi_Z;
			static Delegate cb_withUserInfo_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of Build, this getter supplies the native build
			/// callback for a Java object backed by a C# subclass. CreateDelegate wraps n_Build so
			/// an exception thrown in C# is handled at the JNI boundary and does not escape into
			/// Java.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Runs when Java invokes build on an object backed by C#. The managed peer is found
			/// without taking ownership of the borrowed handle, the virtual Build is called so an
			/// override runs, and a new local reference to the result is returned for Java.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of the Java build method, used only on the plain-Builder call path.
			/// </summary>
			static IntPtr id_build;
			[Register ("build", "()Lcom/valnotix/agent/ValnotixAgentConfig;", "GetBuildHandler")]
			public unsafe virtual global::Com.Valnotix.Agent.ValnotixAgentConfig Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/valnotix/agent/ValnotixAgentConfig;");
				// When this object is exactly a Builder, a normal virtual Java call is made. For a
				// C# subclass, the Java build forwards to n_Build and then to the C# override, so
				// a virtual call from an override that calls base.Build would come straight back
				// here. The nonvirtual call runs the Builder class's own build instead, and its
				// method ID is looked up on every call, not cached.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/valnotix/agent/ValnotixAgentConfig;")), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Supplies the native callback for withAppChannel, built once and cached in
			/// cb_withAppChannel_Ljava_lang_String_.
			/// </summary>
			static Delegate GetWithAppChannel_Ljava_lang_String_Handler ()
			{
				if (cb_withAppChannel_Ljava_lang_String_ == null)
					cb_withAppChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAppChannel_Ljava_lang_String_);
				return cb_withAppChannel_Ljava_lang_String_;
			}

			/// <summary>
			/// Java passes the builder handle and the string argument. Both are borrowed for the
			/// length of the call.
			/// </summary>
			static IntPtr n_WithAppChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string is read with DoNotTransfer because the caller still owns that
				// reference, so it is not deleted here.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Whatever IBuilder the C# method returns is handed back to Java as a new local
				// reference, which Java's caller then owns.
				return JNIEnv.ToLocalJniHandle (__this.WithAppChannel (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withAppChannel_Ljava_lang_String_;
			[Register ("withAppChannel", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;", "GetWithAppChannel_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Valnotix.Agent.Config.IBuilder WithAppChannel (string p0)
			{
				if (id_withAppChannel_Ljava_lang_String_ == IntPtr.Zero)
					id_withAppChannel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAppChannel", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;");
				// The argument becomes a Java local reference before either call branch. The
				// finally block deletes it whether the call returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Same dispatch rule as Build. An exact Builder uses the cached ID with a
					// virtual call, and a subclass uses a nonvirtual call so that calling base
					// from an override cannot loop through n_WithAppChannel_Ljava_lang_String_.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withAppChannel_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAppChannel", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Native callback supplier for withAppKey, following the same caching as the other
			/// handler getters.
			/// </summary>
			static Delegate GetWithAppKey_Ljava_lang_String_Handler ()
			{
				if (cb_withAppKey_Ljava_lang_String_ == null)
					cb_withAppKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAppKey_Ljava_lang_String_);
				return cb_withAppKey_Ljava_lang_String_;
			}

			static IntPtr n_WithAppKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The borrowed string argument is converted without taking ownership, as in
				// n_WithAppChannel_Ljava_lang_String_.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithAppKey (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withAppKey_Ljava_lang_String_;
			[Register ("withAppKey", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;", "GetWithAppKey_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Valnotix.Agent.Config.IBuilder WithAppKey (string p0)
			{
				if (id_withAppKey_Ljava_lang_String_ == IntPtr.Zero)
					id_withAppKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAppKey", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;");
				// The local reference for the key lives only for this call and is released in the
				// finally block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A virtual call for an exact Builder and a nonvirtual call for a subclass,
					// with the same reasoning as in Build.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withAppKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAppKey", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			static Delegate GetWithCollectNDKCrash_ZHandler ()
			{
				// The delegate signature takes a bool because Java booleans cross JNI as plain
				// values, so there is no reference to convert on the way in.
				if (cb_withCollectNDKCrash_Z == null)
					cb_withCollectNDKCrash_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithCollectNDKCrash_Z);
				return cb_withCollectNDKCrash_Z;
			}

			static IntPtr n_WithCollectNDKCrash_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Passes the boolean straight to the virtual method and returns the resulting
				// builder as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.WithCollectNDKCrash (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withCollectNDKCrash_Z;
			[Register ("withCollectNDKCrash", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithCollectNDKCrash_ZHandler")]
			public unsafe virtual global::Com.Valnotix.Agent.Config.IBuilder WithCollectNDKCrash (bool p0)
			{
				if (id_withCollectNDKCrash_Z == IntPtr.Zero)
					id_withCollectNDKCrash_Z = JNIEnv.GetMethodID (class_ref, "withCollectNDKCrash", "(Z)Lcom/valnotix/agent/config/IBuilder;");
				// A boolean argument needs no local reference, so, unlike the string methods,
				// there is no try/finally to release one.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same virtual or nonvirtual choice as Build, keyed on whether this object is
				// exactly a Builder.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withCollectNDKCrash_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withCollectNDKCrash", "(Z)Lcom/valnotix/agent/config/IBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetWithDebugModel_ZHandler ()
			{
				// Cached delegate for the withDebugModel callback, created on the first request.
				if (cb_withDebugModel_Z == null)
					cb_withDebugModel_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithDebugModel_Z);
				return cb_withDebugModel_Z;
			}

			static IntPtr n_WithDebugModel_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs a C# override of WithDebugModel when Java calls withDebugModel on a
				// subclass-backed object.
				return JNIEnv.ToLocalJniHandle (__this.WithDebugModel (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withDebugModel_Z;
			[Register ("withDebugModel", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithDebugModel_ZHandler")]
			public unsafe virtual global::Com.Valnotix.Agent.Config.IBuilder WithDebugModel (bool p0)
			{
				if (id_withDebugModel_Z == IntPtr.Zero)
					id_withDebugModel_Z = JNIEnv.GetMethodID (class_ref, "withDebugModel", "(Z)Lcom/valnotix/agent/config/IBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// An exact Builder takes the cached-ID path. A subclass calls the Builder class's
				// own withDebugModel nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withDebugModel_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withDebugModel", "(Z)Lcom/valnotix/agent/config/IBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetWithErrorActivity_ZHandler ()
			{
				// Supplies the withErrorActivity callback and reuses it on later requests.
				if (cb_withErrorActivity_Z == null)
					cb_withErrorActivity_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithErrorActivity_Z);
				return cb_withErrorActivity_Z;
			}

			static IntPtr n_WithErrorActivity_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed peer is looked up with DoNotTransfer because Java still owns
				// native__this.
				return JNIEnv.ToLocalJniHandle (__this.WithErrorActivity (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withErrorActivity_Z;
			[Register ("withErrorActivity", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithErrorActivity_ZHandler")]
			public unsafe virtual global::Com.Valnotix.Agent.Config.IBuilder WithErrorActivity (bool p0)
			{
				if (id_withErrorActivity_Z == IntPtr.Zero)
					id_withErrorActivity_Z = JNIEnv.GetMethodID (class_ref, "withErrorActivity", "(Z)Lcom/valnotix/agent/config/IBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Dispatch is chosen by comparing the runtime type with ThresholdType, as in the
				// other wrappers.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withErrorActivity_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withErrorActivity", "(Z)Lcom/valnotix/agent/config/IBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetWithLogCat_ZHandler ()
			{
				// Cached delegate for the withLogCat callback.
				if (cb_withLogCat_Z == null)
					cb_withLogCat_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithLogCat_Z);
				return cb_withLogCat_Z;
			}

			static IntPtr n_WithLogCat_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards Java's boolean to the virtual WithLogCat and returns its result to
				// Java.
				return JNIEnv.ToLocalJniHandle (__this.WithLogCat (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withLogCat_Z;
			[Register ("withLogCat", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithLogCat_ZHandler")]
			public unsafe virtual global::Com.Valnotix.Agent.Config.IBuilder WithLogCat (bool p0)
			{
				if (id_withLogCat_Z == IntPtr.Zero)
					id_withLogCat_Z = JNIEnv.GetMethodID (class_ref, "withLogCat", "(Z)Lcom/valnotix/agent/config/IBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Without the nonvirtual branch, a subclass override calling base.WithLogCat would
				// re-enter itself through n_WithLogCat_Z.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withLogCat_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withLogCat", "(Z)Lcom/valnotix/agent/config/IBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetWithOpenCrash_ZHandler ()
			{
				// Supplies the withOpenCrash callback, created lazily like the other handlers.
				if (cb_withOpenCrash_Z == null)
					cb_withOpenCrash_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithOpenCrash_Z);
				return cb_withOpenCrash_Z;
			}

			static IntPtr n_WithOpenCrash_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A C# override of WithOpenCrash runs here when Java invokes withOpenCrash.
				return JNIEnv.ToLocalJniHandle (__this.WithOpenCrash (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withOpenCrash_Z;
			[Register ("withOpenCrash", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithOpenCrash_ZHandler")]
			public unsafe virtual global::Com.Valnotix.Agent.Config.IBuilder WithOpenCrash (bool p0)
			{
				if (id_withOpenCrash_Z == IntPtr.Zero)
					id_withOpenCrash_Z = JNIEnv.GetMethodID (class_ref, "withOpenCrash", "(Z)Lcom/valnotix/agent/config/IBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same two-branch dispatch. Only the exact-Builder branch uses the cached ID.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withOpenCrash_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withOpenCrash", "(Z)Lcom/valnotix/agent/config/IBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetWithOpenEx_ZHandler ()
			{
				// Cached delegate for the withOpenEx callback.
				if (cb_withOpenEx_Z == null)
					cb_withOpenEx_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithOpenEx_Z);
				return cb_withOpenEx_Z;
			}

			static IntPtr n_WithOpenEx_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The returned IBuilder is converted to a local reference for the Java caller.
				return JNIEnv.ToLocalJniHandle (__this.WithOpenEx (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withOpenEx_Z;
			[Register ("withOpenEx", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithOpenEx_ZHandler")]
			public unsafe virtual global::Com.Valnotix.Agent.Config.IBuilder WithOpenEx (bool p0)
			{
				if (id_withOpenEx_Z == IntPtr.Zero)
					id_withOpenEx_Z = JNIEnv.GetMethodID (class_ref, "withOpenEx", "(Z)Lcom/valnotix/agent/config/IBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call for an exact Builder and nonvirtual call for a subclass, as in
				// Build.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withOpenEx_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withOpenEx", "(Z)Lcom/valnotix/agent/config/IBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetWithReportOnBack_ZHandler ()
			{
				// Supplies the withReportOnBack callback and caches it.
				if (cb_withReportOnBack_Z == null)
					cb_withReportOnBack_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithReportOnBack_Z);
				return cb_withReportOnBack_Z;
			}

			static IntPtr n_WithReportOnBack_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java's boolean goes directly to the virtual WithReportOnBack, so a subclass
				// override decides the result.
				return JNIEnv.ToLocalJniHandle (__this.WithReportOnBack (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withReportOnBack_Z;
			[Register ("withReportOnBack", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithReportOnBack_ZHandler")]
			public unsafe virtual global::Com.Valnotix.Agent.Config.IBuilder WithReportOnBack (bool p0)
			{
				if (id_withReportOnBack_Z == IntPtr.Zero)
					id_withReportOnBack_Z = JNIEnv.GetMethodID (class_ref, "withReportOnBack", "(Z)Lcom/valnotix/agent/config/IBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch rule. On the subclass path the ID is fetched on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withReportOnBack_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withReportOnBack", "(Z)Lcom/valnotix/agent/config/IBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetWithReportOnlyWifi_ZHandler ()
			{
				// Cached delegate for the withReportOnlyWifi callback.
				if (cb_withReportOnlyWifi_Z == null)
					cb_withReportOnlyWifi_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithReportOnlyWifi_Z);
				return cb_withReportOnlyWifi_Z;
			}

			static IntPtr n_WithReportOnlyWifi_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the borrowed builder handle and passes the boolean to the virtual method.
				return JNIEnv.ToLocalJniHandle (__this.WithReportOnlyWifi (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withReportOnlyWifi_Z;
			[Register ("withReportOnlyWifi", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithReportOnlyWifi_ZHandler")]
			public unsafe virtual global::Com.Valnotix.Agent.Config.IBuilder WithReportOnlyWifi (bool p0)
			{
				if (id_withReportOnlyWifi_Z == IntPtr.Zero)
					id_withReportOnlyWifi_Z = JNIEnv.GetMethodID (class_ref, "withReportOnlyWifi", "(Z)Lcom/valnotix/agent/config/IBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// An exact Builder uses a virtual Java call. A subclass calls the Builder
				// implementation nonvirtually to avoid re-entering its override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withReportOnlyWifi_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withReportOnlyWifi", "(Z)Lcom/valnotix/agent/config/IBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetWithUserInfo_Ljava_lang_String_Handler ()
			{
				// Supplies the withUserInfo callback, the third string-taking handler after app
				// channel and app key.
				if (cb_withUserInfo_Ljava_lang_String_ == null)
					cb_withUserInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithUserInfo_Ljava_lang_String_);
				return cb_withUserInfo_Ljava_lang_String_;
			}

			static IntPtr n_WithUserInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The borrowed Java string is read without taking ownership, and Java releases it
				// after the call.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithUserInfo (p0));
			}
#pragma warning restore 0169

			static IntPtr id_withUserInfo_Ljava_lang_String_;
			[Register ("withUserInfo", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;", "GetWithUserInfo_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Valnotix.Agent.Config.IBuilder WithUserInfo (string p0)
			{
				if (id_withUserInfo_Ljava_lang_String_ == IntPtr.Zero)
					id_withUserInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withUserInfo", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;");
				// Creates the Java string for the argument, which the finally block deletes after
				// either call branch.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Same choice between a virtual and a nonvirtual call as in the other
					// wrappers.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withUserInfo_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.Config.IBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withUserInfo", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releasing the local reference here keeps chained With calls from
					// accumulating one reference per string argument.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}
