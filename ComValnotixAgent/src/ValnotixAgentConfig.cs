/*
 * Exposes a Java configuration object to C# through JNI. Each property looks up its Java field or
 * method ID once, caches it in a static IntPtr, and then calls into the Java object behind Handle.
 * Every lookup resolves against class_ref, which finds and caches the Java class handle on first
 * use. C# code does not construct the configuration here: Instance fetches it from Java's
 * getInstance, and the nested Builder creates a Java builder from an Android Context. Getters read
 * live Java state on each access, so the managed wrapper stores none of the values itself.
 */
using Android.Runtime;
using System;

namespace Com.Valnotix.Agent
{
	[global::Android.Runtime.Register ("com/valnotix/agent/ValnotixAgentConfig", DoNotGenerateAcw=true)]
	public sealed partial class ValnotixAgentConfig : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field ID for the static permissions array. Zero means it has not been looked
		/// up yet.
		/// </summary>
		static IntPtr permissions_jfieldId;
		/// <summary>
		/// Filled by JNIEnv.FindClass through class_ref. After the first lookup it holds the Java
		/// class handle, so later calls skip the class search.
		/// </summary>
		internal static IntPtr java_class_handle;

		[Register ("permissions")]
		public static global::System.Collections.Generic.IList<string> Permissions {
			get {
				// The field ID is resolved only on the first read. Every later read reuses the
				// cached ID.
				if (permissions_jfieldId == IntPtr.Zero)
					permissions_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "permissions", "[Ljava/lang/String;");
				// Reads the Java String[] again on each access and converts it to a list.
				// TransferLocalRef hands the local reference to the conversion, so it is released
				// there instead of adding one local reference per read.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, permissions_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle behind every ID lookup and static call in this class. Passing
		/// java_class_handle by ref lets FindClass fill it once and return it from then on.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/valnotix/agent/ValnotixAgentConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reported to the Java.Lang.Object base as the Java class this wrapper is bound to,
		/// alongside ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ValnotixAgentConfig); }
		}

		/// <summary>
		/// Wraps an existing Java object handle, and transfer says whether this wrapper takes
		/// ownership of that reference. Being internal, it is reached when a returned Java object
		/// such as the one from Instance is turned into a managed wrapper.
		/// </summary>
		internal ValnotixAgentConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Getter and setter method IDs. Each is resolved the first time its accessor runs and kept
		/// for every later call.
		/// </summary>
		static IntPtr id_isAppActPermission;
		static IntPtr id_setAppActPermission_Z;
		public unsafe bool AppActPermission {
			[Register ("isAppActPermission", "()Z", "GetIsAppActPermissionHandler")]
			get {
				if (id_isAppActPermission == IntPtr.Zero)
					id_isAppActPermission = JNIEnv.GetMethodID (class_ref, "isAppActPermission", "()Z");
				// Instance call on Handle. The Java boolean comes back as a plain value, so there
				// is no reference to release.
				return JNIEnv.CallBooleanMethod  (Handle, id_isAppActPermission);
			}
			[Register ("setAppActPermission", "(Z)V", "GetSetAppActPermission_ZHandler")]
			set {
				if (id_setAppActPermission_Z == IntPtr.Zero)
					id_setAppActPermission_Z = JNIEnv.GetMethodID (class_ref, "setAppActPermission", "(Z)V");
				// A one-slot argument array on the stack matches the (Z)V signature. It needs no
				// heap allocation and disappears when the setter returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setAppActPermission_Z, __args);
			}
		}

		static IntPtr id_getAppChannel;
		static IntPtr id_setAppChannel_Ljava_lang_String_;
		public unsafe string AppChannel {
			[Register ("getAppChannel", "()Ljava/lang/String;", "GetGetAppChannelHandler")]
			get {
				if (id_getAppChannel == IntPtr.Zero)
					id_getAppChannel = JNIEnv.GetMethodID (class_ref, "getAppChannel", "()Ljava/lang/String;");
				// The returned java.lang.String is a local reference. GetString converts it to a
				// C# string and, with TransferLocalRef, releases that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppChannel), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAppChannel", "(Ljava/lang/String;)V", "GetSetAppChannel_Ljava_lang_String_Handler")]
			set {
				if (id_setAppChannel_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppChannel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppChannel", "(Ljava/lang/String;)V");
				// Creates a Java string local reference for the argument. The finally block
				// deletes it whether or not the Java call throws, so repeated sets do not pile up
				// local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setAppChannel_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getAppKey;
		static IntPtr id_setAppKey_Ljava_lang_String_;
		public unsafe string AppKey {
			[Register ("getAppKey", "()Ljava/lang/String;", "GetGetAppKeyHandler")]
			get {
				if (id_getAppKey == IntPtr.Zero)
					id_getAppKey = JNIEnv.GetMethodID (class_ref, "getAppKey", "()Ljava/lang/String;");
				// Same conversion as AppChannel: the Java string result is turned into a C# string
				// and its local reference is released.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppKey), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAppKey", "(Ljava/lang/String;)V", "GetSetAppKey_Ljava_lang_String_Handler")]
			set {
				if (id_setAppKey_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppKey", "(Ljava/lang/String;)V");
				// As in AppChannel's setter, the temporary Java string exists only for this call
				// and is deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setAppKey_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_isAppLogPermission;
		static IntPtr id_setAppLogPermission_Z;
		public unsafe bool AppLogPermission {
			[Register ("isAppLogPermission", "()Z", "GetIsAppLogPermissionHandler")]
			get {
				if (id_isAppLogPermission == IntPtr.Zero)
					id_isAppLogPermission = JNIEnv.GetMethodID (class_ref, "isAppLogPermission", "()Z");
				// Same cached-ID boolean pattern as AppActPermission. The value lives only in the
				// Java object.
				return JNIEnv.CallBooleanMethod  (Handle, id_isAppLogPermission);
			}
			[Register ("setAppLogPermission", "(Z)V", "GetSetAppLogPermission_ZHandler")]
			set {
				if (id_setAppLogPermission_Z == IntPtr.Zero)
					id_setAppLogPermission_Z = JNIEnv.GetMethodID (class_ref, "setAppLogPermission", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setAppLogPermission_Z, __args);
			}
		}

		static IntPtr id_isCollectNDKCrash;
		static IntPtr id_setCollectNDKCrash_Z;
		public unsafe bool CollectNDKCrash {
			[Register ("isCollectNDKCrash", "()Z", "GetIsCollectNDKCrashHandler")]
			get {
				if (id_isCollectNDKCrash == IntPtr.Zero)
					id_isCollectNDKCrash = JNIEnv.GetMethodID (class_ref, "isCollectNDKCrash", "()Z");
				// Each read crosses into Java. Code that polls this in a loop pays one JNI call
				// per read.
				return JNIEnv.CallBooleanMethod  (Handle, id_isCollectNDKCrash);
			}
			[Register ("setCollectNDKCrash", "(Z)V", "GetSetCollectNDKCrash_ZHandler")]
			set {
				if (id_setCollectNDKCrash_Z == IntPtr.Zero)
					id_setCollectNDKCrash_Z = JNIEnv.GetMethodID (class_ref, "setCollectNDKCrash", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setCollectNDKCrash_Z, __args);
			}
		}

		static IntPtr id_isDebug;
		static IntPtr id_setDebug_Z;
		public unsafe bool Debug {
			[Register ("isDebug", "()Z", "GetIsDebugHandler")]
			get {
				if (id_isDebug == IntPtr.Zero)
					id_isDebug = JNIEnv.GetMethodID (class_ref, "isDebug", "()Z");
				// Reads the Java flag directly, so a value changed by Java code is seen on the
				// next access.
				return JNIEnv.CallBooleanMethod  (Handle, id_isDebug);
			}
			[Register ("setDebug", "(Z)V", "GetSetDebug_ZHandler")]
			set {
				if (id_setDebug_Z == IntPtr.Zero)
					id_setDebug_Z = JNIEnv.GetMethodID (class_ref, "setDebug", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setDebug_Z, __args);
			}
		}

		/// <summary>
		/// Static method ID for getInstance. It is looked up on class_ref, not on an instance,
		/// because the call needs no object.
		/// </summary>
		static IntPtr id_getInstance;
		public static unsafe global::Com.Valnotix.Agent.ValnotixAgentConfig Instance {
			[Register ("getInstance", "()Lcom/valnotix/agent/ValnotixAgentConfig;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/valnotix/agent/ValnotixAgentConfig;");
				// Calls the static Java getInstance and wraps the result. GetObject reuses the
				// managed wrapper already tied to that Java object if one exists; otherwise it
				// creates one through the internal constructor.
				return global::Java.Lang.Object.GetObject<global::Com.Valnotix.Agent.ValnotixAgentConfig> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isOpenAPM;
		static IntPtr id_setOpenAPM_Z;
		public unsafe bool OpenAPM {
			[Register ("isOpenAPM", "()Z", "GetIsOpenAPMHandler")]
			get {
				if (id_isOpenAPM == IntPtr.Zero)
					id_isOpenAPM = JNIEnv.GetMethodID (class_ref, "isOpenAPM", "()Z");
				// Like the other boolean getters, this is a direct call on Handle with a cached
				// ID.
				return JNIEnv.CallBooleanMethod  (Handle, id_isOpenAPM);
			}
			[Register ("setOpenAPM", "(Z)V", "GetSetOpenAPM_ZHandler")]
			set {
				if (id_setOpenAPM_Z == IntPtr.Zero)
					id_setOpenAPM_Z = JNIEnv.GetMethodID (class_ref, "setOpenAPM", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setOpenAPM_Z, __args);
			}
		}

		static IntPtr id_isOpenCrash;
		static IntPtr id_setOpenCrash_Z;
		public unsafe bool OpenCrash {
			[Register ("isOpenCrash", "()Z", "GetIsOpenCrashHandler")]
			get {
				if (id_isOpenCrash == IntPtr.Zero)
					id_isOpenCrash = JNIEnv.GetMethodID (class_ref, "isOpenCrash", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isOpenCrash);
			}
			[Register ("setOpenCrash", "(Z)V", "GetSetOpenCrash_ZHandler")]
			set {
				if (id_setOpenCrash_Z == IntPtr.Zero)
					id_setOpenCrash_Z = JNIEnv.GetMethodID (class_ref, "setOpenCrash", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setOpenCrash_Z, __args);
			}
		}

		static IntPtr id_isOpenEx;
		static IntPtr id_setOpenEx_Z;
		public unsafe bool OpenEx {
			[Register ("isOpenEx", "()Z", "GetIsOpenExHandler")]
			get {
				if (id_isOpenEx == IntPtr.Zero)
					id_isOpenEx = JNIEnv.GetMethodID (class_ref, "isOpenEx", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isOpenEx);
			}
			[Register ("setOpenEx", "(Z)V", "GetSetOpenEx_ZHandler")]
			set {
				if (id_setOpenEx_Z == IntPtr.Zero)
					id_setOpenEx_Z = JNIEnv.GetMethodID (class_ref, "setOpenEx", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setOpenEx_Z, __args);
			}
		}

		static IntPtr id_isOpenNetworkMonitor;
		static IntPtr id_setOpenNetworkMonitor_Z;
		public unsafe bool OpenNetworkMonitor {
			[Register ("isOpenNetworkMonitor", "()Z", "GetIsOpenNetworkMonitorHandler")]
			get {
				if (id_isOpenNetworkMonitor == IntPtr.Zero)
					id_isOpenNetworkMonitor = JNIEnv.GetMethodID (class_ref, "isOpenNetworkMonitor", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isOpenNetworkMonitor);
			}
			[Register ("setOpenNetworkMonitor", "(Z)V", "GetSetOpenNetworkMonitor_ZHandler")]
			set {
				if (id_setOpenNetworkMonitor_Z == IntPtr.Zero)
					id_setOpenNetworkMonitor_Z = JNIEnv.GetMethodID (class_ref, "setOpenNetworkMonitor", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setOpenNetworkMonitor_Z, __args);
			}
		}

		static IntPtr id_isReportOnBack;
		static IntPtr id_setReportOnBack_Z;
		public unsafe bool ReportOnBack {
			[Register ("isReportOnBack", "()Z", "GetIsReportOnBackHandler")]
			get {
				if (id_isReportOnBack == IntPtr.Zero)
					id_isReportOnBack = JNIEnv.GetMethodID (class_ref, "isReportOnBack", "()Z");
				// Same boolean pattern. Setting a value goes straight to Java, and the managed
				// side keeps no copy.
				return JNIEnv.CallBooleanMethod  (Handle, id_isReportOnBack);
			}
			[Register ("setReportOnBack", "(Z)V", "GetSetReportOnBack_ZHandler")]
			set {
				if (id_setReportOnBack_Z == IntPtr.Zero)
					id_setReportOnBack_Z = JNIEnv.GetMethodID (class_ref, "setReportOnBack", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setReportOnBack_Z, __args);
			}
		}

		static IntPtr id_isReportOnlyWifi;
		static IntPtr id_setReportOnlyWifi_Z;
		public unsafe bool ReportOnlyWifi {
			[Register ("isReportOnlyWifi", "()Z", "GetIsReportOnlyWifiHandler")]
			get {
				if (id_isReportOnlyWifi == IntPtr.Zero)
					id_isReportOnlyWifi = JNIEnv.GetMethodID (class_ref, "isReportOnlyWifi", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isReportOnlyWifi);
			}
			[Register ("setReportOnlyWifi", "(Z)V", "GetSetReportOnlyWifi_ZHandler")]
			set {
				if (id_setReportOnlyWifi_Z == IntPtr.Zero)
					id_setReportOnlyWifi_Z = JNIEnv.GetMethodID (class_ref, "setReportOnlyWifi", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setReportOnlyWifi_Z, __args);
			}
		}

		static IntPtr id_getUserInfo;
		static IntPtr id_setUserInfo_Ljava_lang_String_;
		public unsafe string UserInfo {
			[Register ("getUserInfo", "()Ljava/lang/String;", "GetGetUserInfoHandler")]
			get {
				if (id_getUserInfo == IntPtr.Zero)
					id_getUserInfo = JNIEnv.GetMethodID (class_ref, "getUserInfo", "()Ljava/lang/String;");
				// The string result's local reference is consumed by GetString, as in AppChannel.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserInfo), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUserInfo", "(Ljava/lang/String;)V", "GetSetUserInfo_Ljava_lang_String_Handler")]
			set {
				if (id_setUserInfo_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserInfo", "(Ljava/lang/String;)V");
				// The local reference made for the new value is released in the finally block even
				// when the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setUserInfo_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("com/valnotix/agent/ValnotixAgentConfig$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object, global::Com.Valnotix.Agent.Config.IBuilder
		{
			/// <summary>
			/// The new modifier hides the outer class's java_class_handle and class_ref. Every
			/// lookup inside Builder therefore resolves against the nested Java class
			/// ValnotixAgentConfig$Builder, not the outer configuration class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/valnotix/agent/ValnotixAgentConfig$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ValnotixAgentConfig.Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder handle. It is protected so that subclasses, and the
			/// runtime when it wraps a Java-created object, can attach a wrapper without creating a
			/// new Java object.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the Java constructor that takes a Context.
			/// </summary>
			static IntPtr id_ctor_Landroid_content_Context_;
			/// <summary>
			/// The base is given IntPtr.Zero, so no Java object exists yet. The steps below create
			/// one, passing the Context.
			/// </summary>
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already set when the Java side created this object first and the
				// managed peer is only being attached. In that case no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a C# subclass, the Java object is created from GetType(), so the Java class
				// matching the subclass is instantiated and its overridden methods can call back
				// into C#. The Builder constructor ID is not used in that branch.
				if (GetType () != typeof (Builder)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle binds the new object before FinishCreateInstance runs the Java
					// constructor with the Context. Any callback during construction can then find
					// this wrapper.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Plain Builder path: the <init> ID is cached once and an instance of the Java
				// Builder class is constructed directly.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			}

		}
	}
}
