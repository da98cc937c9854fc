/*
 * Wraps a Java authentication REST API class so C# code can call it through JNI, and lets managed
 * subclasses override its methods. Each public virtual method looks up its Java method ID once,
 * turns any string arguments into temporary Java strings, calls the Java method on this instance's
 * handle and frees those strings afterwards. The reverse path is a static handler getter plus an
 * n_ callback per method: Java reaches the callback, which turns the raw handles back into managed
 * objects and calls the virtual method. Four nested listener interfaces return results
 * asynchronously. For each one, an Invoker wraps a Java implementation so C# can call it, and an
 * Implementor with its EventArgs class turns Java callbacks into C# EventHandler calls. The shared
 * state is a set of static caches for the class handle, method IDs and delegates, filled lazily on
 * first use.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core.Auth
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.internal.core.auth']/class[@name='RaveAuthRESTAPI']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI", DoNotGenerateAcw=true)]
	public partial class RaveAuthRESTAPI : global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport
	{
		/// <summary>
		/// Cache for this class's Java class handle, filled by FindClass through the ref argument
		/// on first use. The new modifier hides the base class's field of the same name, so lookups
		/// here resolve this Java class and not the base's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every read goes through FindClass, which returns the cached handle once
		/// java_class_handle is set. All the GetMethodID lookups below resolve against this handle,
		/// so they find methods declared on this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this binding maps to, so the Java.Lang.Object base can compare it
		/// with the peer's actual class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. The base compares it with GetType() to tell this
		/// exact type apart from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveAuthRESTAPI); }
		}

		/// <summary>
		/// Used when an existing Java instance must be wrapped; transfer says whether this wrapper
		/// takes over the incoming reference or only borrows it.
		/// </summary>
		protected RaveAuthRESTAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Lco_ravesocial_sdk_internal_core_RaveAuthenticationManagerImpl_;

		/// <summary>
		/// Cached delegate for the CallSafely callback. It is kept in a static field because Java
		/// holds a native pointer to the thunk built from it, and a collected delegate would leave
		/// that pointer dangling.
		/// </summary>
		static Delegate cb_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_ravesocial_sdk_RaveException_;

		/// <summary>
		/// Method ID for callSafely, IntPtr.Zero until the first call to CallSafely fills it in.
		/// </summary>
		static IntPtr id_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_ravesocial_sdk_RaveException_;

		/// <summary>
		/// The Register attribute on CallSafely names this getter, so the runtime can call it when
		/// a managed subclass overrides the method and the Java side needs a native entry point.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_ZLjava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			// The null test makes creation lazy. Two threads racing here would each build an
			// equivalent delegate and the last write wins. JNINativeWrapper.CreateDelegate wraps
			// n_CallSafely so a managed exception is passed back to Java instead of unwinding
			// across the JNI boundary.
			if (cb_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_ZLjava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Entry point reached from Java. The parameters are the JNI environment, the Java this,
		/// and the raw arguments in signature order. The boolean arrives as bool and needs no
		/// conversion.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_ZLjava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			// Finds the managed peer for the Java this. DoNotTransfer is used because the
			// reference belongs to the caller's JNI frame and must not be released by the wrapper.
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. p2 on the next line gets the same
			// treatment, while the bool p1 is used as it came in.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Wraps the listener and exception handles as managed objects, again without taking
			// ownership of the incoming references.
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p4 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual method, so an override in a managed subclass receives the
			// converted arguments.
			__this.CallSafely (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Binds CallSafely to the Java method by name and JNI signature. The signature reads as
		/// String (Ljava/lang/String;), boolean (Z), String, listener, exception, returning void
		/// (V), which gives five parameters matching p0 to p4 in order.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;ZLjava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_ZLjava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, bool p1, string p2, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p3, global::CO.Valmelia.Sdk.RaveException p4)
		{
			// The method ID is looked up only when the cache is still zero. Later calls skip the
			// JNI lookup and reuse the stored ID for class_ref.
			if (id_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;ZLjava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;Lco/ravesocial/sdk/RaveException;)V");
			// Each managed string becomes a new Java string held as a local reference. These must
			// be released explicitly, because a managed caller never leaves the JNI frame that
			// would free them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The try ensures the local references are freed even if the Java method throws. A
			// thrown Java exception surfaces as a managed exception after the finally block runs.
			try {
				// The JValue arguments must match the signature exactly in count and order: string
				// handle, bool, string handle, listener, exception. Reordering them would pass
				// wrong types to Java.
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
			} finally {
				// Releases the temporary strings. Without this, repeated calls from one managed
				// thread would accumulate local reference slots.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached delegate for the connectViaPlugin callback. It is static for the same reason as
		/// the other cb_ fields: it must outlive any native pointer Java holds to it.
		/// </summary>
		static Delegate cb_connectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on ConnectViaPlugin. It builds the
		/// delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetConnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_Handler ()
		{
			// Lazy creation. The delegate type lists env, this, plugin handle, bool and listener
			// handle, which is five parameters for a three-argument method.
			if (cb_connectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ == null)
				cb_connectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_ConnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_);
			return cb_connectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_;
		}

		/// <summary>
		/// Java-side entry for connectViaPlugin. The plugin and listener arrive as handles and the
		/// flag arrives as bool.
		/// </summary>
		static void n_ConnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the plugin and listener handles as managed interface objects, borrowing the
			// references so the wrappers never free them.
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthConnectStateListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthConnectStateListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override receives the converted arguments.
			__this.ConnectViaPlugin (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature is plugin, boolean, connect-state listener, returning void. No string
		/// parameters appear, so the body needs no temporary references.
		/// </summary>
		[Register ("connectViaPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;ZLco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthConnectStateListener;)V", "GetConnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_Handler")]
		public virtual unsafe void ConnectViaPlugin (global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0, bool p1, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthConnectStateListener p2)
		{
			// Fills the method ID cache on the first call only.
			if (id_connectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ == IntPtr.Zero)
				id_connectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ = JNIEnv.GetMethodID (class_ref, "connectViaPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;ZLco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthConnectStateListener;)V");
			// Object arguments are passed as JValue values built from their existing handles,
			// which stay owned by their wrappers. That is why no try/finally cleanup is needed
			// here.
			JNIEnv.CallVoidMethod (Handle, id_connectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Static method ID cache for ConnectViaPlugin. It is declared after the method, which is
		/// fine for a static field.
		/// </summary>
		static IntPtr id_connectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_;

		/// <summary>
		/// Cached delegate for the two-string createSession overload. The three-string overload has
		/// its own field, because each overload maps to a separate Java method.
		/// </summary>
		static Delegate cb_createSession_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the two-string createSession overload, referenced by name from its
		/// Register attribute.
		/// </summary>
		static Delegate GetCreateSession_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_Handler ()
		{
			// Lazy creation. Five parameters: env, this, two string handles and the sid listener
			// handle.
			if (cb_createSession_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ == null)
				cb_createSession_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSession_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_);
			return cb_createSession_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_;
		}

		/// <summary>
		/// Java-side entry for createSession(String, String, listener). Both strings are copied
		/// into managed strings before dispatch.
		/// </summary>
		static void n_CreateSession_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the sid listener, whose OnComplete later receives a string and an exception.
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthSidListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthSidListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// C# overload resolution picks the two-string CreateSession here, because exactly two
			// strings and a listener are passed.
			__this.CreateSession (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The two CreateSession overloads differ only in their JNI signature. Each keeps its own
		/// cb_ and id_ fields, so reusing the wrong ID would invoke the other Java overload with
		/// mismatched arguments.
		/// </summary>
		[Register ("createSession", "(Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthSidListener;)V", "GetCreateSession_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_Handler")]
		public virtual unsafe void CreateSession (string p0, string p1, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthSidListener p2)
		{
			// Caches the method ID for the two-string signature only.
			if (id_createSession_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ == IntPtr.Zero)
				id_createSession_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ = JNIEnv.GetMethodID (class_ref, "createSession", "(Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthSidListener;)V");
			// Two local string references are created here and both are freed in the finally block
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Any exception from the Java call still reaches the finally block before it
			// propagates to the caller.
			try {
				// Argument order is first string, second string, listener, matching the signature.
				JNIEnv.CallVoidMethod (Handle, id_createSession_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Both temporary strings are released whatever the call's outcome.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Method ID cache for the two-string createSession, kept separate from the three-string
		/// variant.
		/// </summary>
		static IntPtr id_createSession_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_;

		/// <summary>
		/// Cached delegate for the three-string createSession overload.
		/// </summary>
		static Delegate cb_createSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the three-string createSession, named in its Register attribute.
		/// </summary>
		static Delegate GetCreateSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_Handler ()
		{
			// Six delegate parameters: env, this, three string handles and the listener handle.
			if (cb_createSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ == null)
				cb_createSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_);
			return cb_createSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_;
		}

		/// <summary>
		/// Java-side entry for createSession(String, String, String, listener).
		/// </summary>
		static void n_CreateSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The three string handles are each converted to a managed string without taking
			// ownership.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthSidListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthSidListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Four arguments resolve to the three-string overload of CreateSession.
			__this.CreateSession (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature lists three strings and the sid listener. It must stay in step with the
		/// GetMethodID call below, or the lookup fails or finds the wrong overload.
		/// </summary>
		[Register ("createSession", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthSidListener;)V", "GetCreateSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_Handler")]
		public virtual unsafe void CreateSession (string p0, string p1, string p2, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthSidListener p3)
		{
			// Fills the three-string method ID on first use.
			if (id_createSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ == IntPtr.Zero)
				id_createSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ = JNIEnv.GetMethodID (class_ref, "createSession", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthSidListener;)V");
			// Three local references are made in order. For example, passing three strings yields
			// native_p0, native_p1 and native_p2, and each one is deleted below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The try protects all three references, since any of them would otherwise be left
			// behind if the Java method throws.
			try {
				// Four JValues for four Java parameters, in the order the signature declares.
				JNIEnv.CallVoidMethod (Handle, id_createSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			} finally {
				// Deletes the three temporary strings in the same order they were created.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Method ID cache for the three-string createSession overload.
		/// </summary>
		static IntPtr id_createSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_;

		/// <summary>
		/// Cached delegate for the createSessionUsingConnectPlugin callback.
		/// </summary>
		static Delegate cb_createSessionUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter referenced by the Register attribute on CreateSessionUsingConnectPlugin.
		/// </summary>
		static Delegate GetCreateSessionUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_Handler ()
		{
			// Four delegate parameters: env, this, plugin handle and sid listener handle.
			if (cb_createSessionUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ == null)
				cb_createSessionUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSessionUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_);
			return cb_createSessionUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_;
		}

		/// <summary>
		/// Java-side entry that wraps both object handles and forwards them to the virtual method.
		/// </summary>
		static void n_CreateSessionUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthSidListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthSidListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A managed override of CreateSessionUsingConnectPlugin is reached through this
			// virtual call.
			__this.CreateSessionUsingConnectPlugin (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature takes a plugin and a sid listener and returns void. With no strings, no local
		/// references are created.
		/// </summary>
		[Register ("createSessionUsingConnectPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthSidListener;)V", "GetCreateSessionUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_Handler")]
		public virtual unsafe void CreateSessionUsingConnectPlugin (global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthSidListener p1)
		{
			// Lazy method ID lookup for createSessionUsingConnectPlugin.
			if (id_createSessionUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ == IntPtr.Zero)
				id_createSessionUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_ = JNIEnv.GetMethodID (class_ref, "createSessionUsingConnectPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthSidListener;)V");
			// Both arguments go through as the handles of their existing wrappers.
			JNIEnv.CallVoidMethod (Handle, id_createSessionUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Static method ID cache for createSessionUsingConnectPlugin.
		/// </summary>
		static IntPtr id_createSessionUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthSidListener_;

		/// <summary>
		/// Cached delegate for the deleteSession callback.
		/// </summary>
		static Delegate cb_deleteSession_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on DeleteSession.
		/// </summary>
		static Delegate GetDeleteSession_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			// Three delegate parameters: env, this and the completion listener handle.
			if (cb_deleteSession_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_deleteSession_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteSession_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_deleteSession_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-side entry for deleteSession. Only the completion listener needs converting.
		/// </summary>
		static void n_DeleteSession_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lets a managed override handle session deletion.
			__this.DeleteSession (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI signature with a single completion-listener parameter and a void return.
		/// </summary>
		[Register ("deleteSession", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetDeleteSession_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void DeleteSession (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			// The method ID is fetched once and reused by every later DeleteSession call.
			if (id_deleteSession_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_deleteSession_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "deleteSession", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// A single JValue carries the listener handle. No temporary references exist, so there
			// is nothing to release.
			JNIEnv.CallVoidMethod (Handle, id_deleteSession_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Method ID cache for deleteSession.
		/// </summary>
		static IntPtr id_deleteSession_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached delegate for the disconnectViaPlugin callback.
		/// </summary>
		static Delegate cb_disconnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter referenced from the Register attribute on DisconnectViaPlugin.
		/// </summary>
		static Delegate GetDisconnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_Handler ()
		{
			// Four delegate parameters: env, this, plugin handle and connect-state listener
			// handle.
			if (cb_disconnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ == null)
				cb_disconnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DisconnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_);
			return cb_disconnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_;
		}

		/// <summary>
		/// Java-side entry that converts the plugin and connect-state listener, then dispatches.
		/// </summary>
		static void n_DisconnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthConnectStateListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthConnectStateListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual call so subclasses can intercept disconnect requests made from Java.
			__this.DisconnectViaPlugin (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Plugin and connect-state listener, returning void. It uses the same listener type as
		/// ConnectViaPlugin and FetchConnectStateOf.
		/// </summary>
		[Register ("disconnectViaPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthConnectStateListener;)V", "GetDisconnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_Handler")]
		public virtual unsafe void DisconnectViaPlugin (global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthConnectStateListener p1)
		{
			// Caches the disconnectViaPlugin method ID on the first call.
			if (id_disconnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ == IntPtr.Zero)
				id_disconnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ = JNIEnv.GetMethodID (class_ref, "disconnectViaPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthConnectStateListener;)V");
			// Handles are passed straight through and stay owned by the callers' wrappers.
			JNIEnv.CallVoidMethod (Handle, id_disconnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Method ID cache for disconnectViaPlugin.
		/// </summary>
		static IntPtr id_disconnectViaPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_;

		/// <summary>
		/// Cached delegate for the fetchConnectStateOf callback.
		/// </summary>
		static Delegate cb_fetchConnectStateOf_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on FetchConnectStateOf.
		/// </summary>
		static Delegate GetFetchConnectStateOf_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_Handler ()
		{
			// Lazy creation of the four-parameter delegate around n_FetchConnectStateOf.
			if (cb_fetchConnectStateOf_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ == null)
				cb_fetchConnectStateOf_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchConnectStateOf_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_);
			return cb_fetchConnectStateOf_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_;
		}

		/// <summary>
		/// Java-side entry for fetchConnectStateOf. It has the same argument shape as
		/// disconnectViaPlugin but is bound to a different Java method.
		/// </summary>
		static void n_FetchConnectStateOf_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthConnectStateListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthConnectStateListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual FetchConnectStateOf so an override can answer the query.
			__this.FetchConnectStateOf (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Plugin and connect-state listener. The result is expected back through the listener
		/// rather than a return value, since the method returns void.
		/// </summary>
		[Register ("fetchConnectStateOf", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthConnectStateListener;)V", "GetFetchConnectStateOf_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_Handler")]
		public virtual unsafe void FetchConnectStateOf (global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthConnectStateListener p1)
		{
			// Method ID lookup, done once per process.
			if (id_fetchConnectStateOf_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ == IntPtr.Zero)
				id_fetchConnectStateOf_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_ = JNIEnv.GetMethodID (class_ref, "fetchConnectStateOf", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthConnectStateListener;)V");
			// Direct call with two object handles. Nothing is allocated here, so nothing is freed.
			JNIEnv.CallVoidMethod (Handle, id_fetchConnectStateOf_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Method ID cache for fetchConnectStateOf.
		/// </summary>
		static IntPtr id_fetchConnectStateOf_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthConnectStateListener_;

		/// <summary>
		/// Cached delegate for the plugin overload of mergeAccountWith. The two string overloads
		/// each keep their own field.
		/// </summary>
		static Delegate cb_mergeAccountWith_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the plugin overload of mergeAccountWith.
		/// </summary>
		static Delegate GetMergeAccountWith_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_Handler ()
		{
			// Four delegate parameters: env, this, plugin handle and merge listener handle.
			if (cb_mergeAccountWith_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ == null)
				cb_mergeAccountWith_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MergeAccountWith_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_);
			return cb_mergeAccountWith_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_;
		}

		/// <summary>
		/// Java-side entry for mergeAccountWith(plugin, listener).
		/// </summary>
		static void n_MergeAccountWith_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthMergeListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthMergeListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Two arguments of plugin and merge-listener type select the plugin overload of
			// MergeAccountWith.
			__this.MergeAccountWith (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Plugin overload signature. Three Java mergeAccountWith overloads exist, so this exact
		/// signature is what tells the lookup apart.
		/// </summary>
		[Register ("mergeAccountWith", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthMergeListener;)V", "GetMergeAccountWith_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_Handler")]
		public virtual unsafe void MergeAccountWith (global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthMergeListener p1)
		{
			// Caches the method ID for this overload only.
			if (id_mergeAccountWith_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ == IntPtr.Zero)
				id_mergeAccountWith_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ = JNIEnv.GetMethodID (class_ref, "mergeAccountWith", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthMergeListener;)V");
			// Passes the plugin and merge listener handles as they are.
			JNIEnv.CallVoidMethod (Handle, id_mergeAccountWith_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Method ID cache for the plugin overload of mergeAccountWith.
		/// </summary>
		static IntPtr id_mergeAccountWith_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_;

		/// <summary>
		/// Cached delegate for the two-string mergeAccountWith overload.
		/// </summary>
		static Delegate cb_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the two-string mergeAccountWith overload.
		/// </summary>
		static Delegate GetMergeAccountWith_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_Handler ()
		{
			// Five delegate parameters: env, this, two string handles and the listener handle.
			if (cb_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ == null)
				cb_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_MergeAccountWith_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_);
			return cb_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_;
		}

		/// <summary>
		/// Java-side entry for mergeAccountWith(String, String, listener).
		/// </summary>
		static void n_MergeAccountWith_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthMergeListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthMergeListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Two strings plus a listener resolve to the two-string C# overload.
			__this.MergeAccountWith (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two strings and a merge listener. It must match the GetMethodID signature below exactly.
		/// </summary>
		[Register ("mergeAccountWith", "(Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthMergeListener;)V", "GetMergeAccountWith_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_Handler")]
		public virtual unsafe void MergeAccountWith (string p0, string p1, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthMergeListener p2)
		{
			// Caches the two-string mergeAccountWith method ID.
			if (id_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ == IntPtr.Zero)
				id_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ = JNIEnv.GetMethodID (class_ref, "mergeAccountWith", "(Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthMergeListener;)V");
			// Creates two temporary Java strings that are freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Guarantees cleanup of both strings if the Java call throws.
			try {
				// Arguments are passed in signature order: string, string, listener.
				JNIEnv.CallVoidMethod (Handle, id_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Releases the temporary strings after the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Method ID cache for the two-string mergeAccountWith.
		/// </summary>
		static IntPtr id_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_;

		/// <summary>
		/// Cached delegate for the three-string mergeAccountWith overload.
		/// </summary>
		static Delegate cb_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the three-string mergeAccountWith overload.
		/// </summary>
		static Delegate GetMergeAccountWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_Handler ()
		{
			// Six delegate parameters: env, this, three string handles and the listener handle.
			if (cb_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ == null)
				cb_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_MergeAccountWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_);
			return cb_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_;
		}

		/// <summary>
		/// Java-side entry for mergeAccountWith(String, String, String, listener).
		/// </summary>
		static void n_MergeAccountWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthMergeListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthMergeListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Four arguments select the three-string C# overload.
			__this.MergeAccountWith (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Three strings and a merge listener.
		/// </summary>
		[Register ("mergeAccountWith", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthMergeListener;)V", "GetMergeAccountWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_Handler")]
		public virtual unsafe void MergeAccountWith (string p0, string p1, string p2, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthMergeListener p3)
		{
			// Caches the three-string mergeAccountWith method ID.
			if (id_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ == IntPtr.Zero)
				id_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_ = JNIEnv.GetMethodID (class_ref, "mergeAccountWith", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthMergeListener;)V");
			// Three local string references are created here and released below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Cleanup runs whether or not the Java method throws.
			try {
				// Four JValues, matching the four declared Java parameters.
				JNIEnv.CallVoidMethod (Handle, id_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			} finally {
				// Deletes all three temporary strings.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Method ID cache for the three-string mergeAccountWith.
		/// </summary>
		static IntPtr id_mergeAccountWith_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthMergeListener_;

		/// <summary>
		/// Cached delegate for the register callback, which has the longest parameter list in the
		/// class.
		/// </summary>
		static Delegate cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on the Register method.
		/// </summary>
		static Delegate GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_Handler ()
		{
			// The delegate type holds ten IntPtr parameters. Env and this make 2, the seven string
			// handles make 9, and the user listener handle makes 10, the count n_Register must
			// accept.
			if (cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ == null)
				cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_);
			return cb_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_;
		}

		/// <summary>
		/// Java-side entry for register. Each of the seven string handles is converted separately,
		/// in order.
		/// </summary>
		static void n_Register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 through p6 are copied into managed strings one by one, and none of the incoming
			// references are released here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			// The user listener is wrapped last, matching its position as the eighth Java
			// argument.
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthUserListener p7 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthUserListener> (native_p7, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch with all eight converted arguments.
			__this.Register (p0, p1, p2, p3, p4, p5, p6, p7);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with seven strings and a user listener, returning void. The C# parameters p0
		/// to p6 map to the strings in the same order.
		/// </summary>
		[Register ("register", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthUserListener;)V", "GetRegister_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_Handler")]
		public virtual unsafe void Register (string p0, string p1, string p2, string p3, string p4, string p5, string p6, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthUserListener p7)
		{
			// Looks up the eight-parameter register method once and caches its ID.
			if (id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ == IntPtr.Zero)
				id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ = JNIEnv.GetMethodID (class_ref, "register", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthUserListener;)V");
			// Seven local string references are created here, one per string argument. All of them
			// are released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			// The try covers every reference created above, so none leak if the call throws.
			try {
				// Eight JValues: seven string handles followed by the listener, in the signature's
				// order.
				JNIEnv.CallVoidMethod (Handle, id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3), new JValue (native_p4), new JValue (native_p5), new JValue (native_p6), new JValue (p7));
			} finally {
				// Each of the seven temporary strings is deleted explicitly.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		/// <summary>
		/// Method ID cache for register.
		/// </summary>
		static IntPtr id_register_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_;

		/// <summary>
		/// Cached delegate for the registerAnonymous callback.
		/// </summary>
		static Delegate cb_registerAnonymous_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter referenced by the Register attribute on RegisterAnonymous.
		/// </summary>
		static Delegate GetRegisterAnonymous_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_Handler ()
		{
			// Four delegate parameters: env, this, one string handle and the user listener handle.
			if (cb_registerAnonymous_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ == null)
				cb_registerAnonymous_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterAnonymous_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_);
			return cb_registerAnonymous_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_;
		}

		/// <summary>
		/// Java-side entry for registerAnonymous. It converts one string and the listener.
		/// </summary>
		static void n_RegisterAnonymous_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthUserListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthUserListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual RegisterAnonymous.
			__this.RegisterAnonymous (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// One string and a user listener, returning void. It shares the listener type with
		/// Register and RegisterUsingConnectPlugin.
		/// </summary>
		[Register ("registerAnonymous", "(Ljava/lang/String;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthUserListener;)V", "GetRegisterAnonymous_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_Handler")]
		public virtual unsafe void RegisterAnonymous (string p0, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthUserListener p1)
		{
			// Method ID lookup for registerAnonymous, done once.
			if (id_registerAnonymous_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ == IntPtr.Zero)
				id_registerAnonymous_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ = JNIEnv.GetMethodID (class_ref, "registerAnonymous", "(Ljava/lang/String;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthUserListener;)V");
			// Single temporary string, released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Passes the string handle and the listener handle in signature order.
				JNIEnv.CallVoidMethod (Handle, id_registerAnonymous_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Frees the one temporary string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID cache for registerAnonymous.
		/// </summary>
		static IntPtr id_registerAnonymous_Ljava_lang_String_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_;

		/// <summary>
		/// Cached delegate for the registerDeviceId callback.
		/// </summary>
		static Delegate cb_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on RegisterDeviceId.
		/// </summary>
		static Delegate GetRegisterDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			// Four delegate parameters: env, this, the string handle and the completion listener
			// handle.
			if (cb_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-side entry for registerDeviceId. It converts the string and the completion
		/// listener.
		/// </summary>
		static void n_RegisterDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual call into RegisterDeviceId.
			__this.RegisterDeviceId (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// One string and a completion listener, the same listener type used by DeleteSession.
		/// </summary>
		[Register ("registerDeviceId", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetRegisterDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void RegisterDeviceId (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			// Caches the registerDeviceId method ID.
			if (id_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "registerDeviceId", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Creates the temporary Java string for p0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The Java method receives the new string handle and the listener's existing
				// handle.
				JNIEnv.CallVoidMethod (Handle, id_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Releases the temporary string even when the call fails.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID cache for registerDeviceId.
		/// </summary>
		static IntPtr id_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Cached delegate for the registerUsingConnectPlugin callback.
		/// </summary>
		static Delegate cb_registerUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on RegisterUsingConnectPlugin.
		/// </summary>
		static Delegate GetRegisterUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_Handler ()
		{
			// Four delegate parameters: env, this, plugin handle and user listener handle.
			if (cb_registerUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ == null)
				cb_registerUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_);
			return cb_registerUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_;
		}

		/// <summary>
		/// Java-side entry that wraps the plugin and user listener.
		/// </summary>
		static void n_RegisterUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthUserListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthUserListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch to RegisterUsingConnectPlugin.
			__this.RegisterUsingConnectPlugin (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Plugin and user listener, returning void.
		/// </summary>
		[Register ("registerUsingConnectPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthUserListener;)V", "GetRegisterUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_Handler")]
		public virtual unsafe void RegisterUsingConnectPlugin (global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthUserListener p1)
		{
			// Method ID lookup for registerUsingConnectPlugin, done once.
			if (id_registerUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ == IntPtr.Zero)
				id_registerUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_ = JNIEnv.GetMethodID (class_ref, "registerUsingConnectPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Lco/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthUserListener;)V");
			// Both object handles are passed as they are, with no cleanup needed.
			JNIEnv.CallVoidMethod (Handle, id_registerUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Method ID cache for registerUsingConnectPlugin.
		/// </summary>
		static IntPtr id_registerUsingConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_AuthUserListener_;

		// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal.core.auth']/class[@name='RaveAuthRESTAPI']/interface[@name='RaveAuthRESTAPI.AuthConnectStateListener']"
		[Register ("co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthConnectStateListener", DoNotGenerateAcw=true)]
		internal partial class IAuthConnectStateListenerInvoker : global::Java.Lang.Object, IAuthConnectStateListener {
			/// <summary>
			/// IAuthConnectStateListenerInvoker lets C# call a Java object that implements the
			/// connect-state listener. This static handle is the interface's Java class, found when
			/// the type initializes, and only Validate uses it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthConnectStateListener");

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. Method IDs are
			/// resolved against it, and it is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a handle, creating an invoker when no managed object
			/// already represents it.
			/// </summary>
			public static IAuthConnectStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAuthConnectStateListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the handle is wrapped, so an object of
			/// the wrong type is rejected before any peer exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException naming both the actual Java class and the expected
				// interface when the handle does not implement it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.internal.core.auth.RaveAuthRESTAPI.AuthConnectStateListener"));
				// On success the handle is returned unchanged and passed on to the base
				// constructor.
				return handle;
			}

			/// <summary>
			/// Frees the class global reference before base disposal. The zero check plus the reset
			/// make a second Dispose skip the delete instead of releasing the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Base disposal then releases the object handle itself.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, then keeps a global reference to the object's class for method
			/// lookups.
			/// </summary>
			public IAuthConnectStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// so it stays valid after this JNI frame ends, and the local one is then freed
				// right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The invoker reports the concrete class of the wrapped object, not the interface
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Reports the invoker type so the base treats this wrapper as its own type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IAuthConnectStateListenerInvoker); }
			}

			/// <summary>
			/// Static delegate for Java calls into managed onComplete implementations, shared by
			/// all invoker instances.
			/// </summary>
			static Delegate cb_onComplete_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ConnectState_Lco_ravesocial_sdk_RaveException_;
			/// <summary>
			/// Method ID cache held per instance, because it is resolved against this instance's
			/// class_ref and implementing classes can differ.
			/// </summary>
			IntPtr id_onComplete_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ConnectState_Lco_ravesocial_sdk_RaveException_;

			/// <summary>
			/// Handler getter named in the onComplete Register attribute of the interface.
			/// </summary>
			static Delegate GetOnComplete_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ConnectState_Lco_ravesocial_sdk_RaveException_Handler ()
			{
				// Six delegate parameters: env, this, user, collection, connect state and
				// exception handles.
				if (cb_onComplete_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ConnectState_Lco_ravesocial_sdk_RaveException_ == null)
					cb_onComplete_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ConnectState_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ConnectState_Lco_ravesocial_sdk_RaveException_);
				return cb_onComplete_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ConnectState_Lco_ravesocial_sdk_RaveException_;
			}

			/// <summary>
			/// Java-side entry for onComplete on a managed listener. The listener itself is found
			/// through the interface, so any managed implementation can receive it.
			/// </summary>
			static void n_OnComplete_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ConnectState_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				// Resolves the managed listener, which may be an Implementor or any other class
				// that implements the interface.
				IAuthConnectStateListener __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthConnectStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				CO.Valmelia.Sdk.Internal.Dao.User p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Dao.User> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The Java collection of strings is presented as an ICollection<string> without
				// taking over the incoming reference.
				global::System.Collections.Generic.ICollection<string> p1 = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				// Wraps the connect state and the exception, borrowing their references like the
				// user object above.
				global::CO.Valmelia.Sdk.Connect.RaveConnectPluginConnectState p2 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginConnectState> (native_p2, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.RaveException p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p3, JniHandleOwnership.DoNotTransfer);
				// Delivers the four converted values to the managed implementation.
				__this.OnComplete (p0, p1, p2, p3);
			}


			/// <summary>
			/// Calls onComplete on the wrapped Java listener. The method ID is cached per instance
			/// on the first call.
			/// </summary>
			public unsafe void OnComplete (CO.Valmelia.Sdk.Internal.Dao.User p0, System.Collections.Generic.ICollection<string> p1, CO.Valmelia.Sdk.Connect.RaveConnectPluginConnectState p2, RaveException p3)
			{
				// The lookup uses this instance's class_ref, so the ID is valid for the object's
				// own class.
				if (id_onComplete_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ConnectState_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
					id_onComplete_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ConnectState_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lco/ravesocial/sdk/internal/dao/User;Ljava/util/Collection;Lco/ravesocial/sdk/connect/RaveConnectPlugin$ConnectState;Lco/ravesocial/sdk/RaveException;)V");
				// Converts the managed collection into a local Java collection reference, which
				// must be released after the call.
				IntPtr native_p1 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (p1);
				// The finally block guarantees the collection reference is released if the Java
				// call throws.
				try {
					// The user, connect state and exception go through as their wrappers' handles,
					// and only the collection was newly made.
					JNIEnv.CallVoidMethod (Handle, id_onComplete_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ConnectState_Lco_ravesocial_sdk_RaveException_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
				} finally {
					// Frees the local collection reference created above.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Carries the four onComplete arguments to EventHandler subscribers. It is set once in the
		/// constructor and read-only afterwards through P0 to P3.
		/// </summary>
		public	class AuthConnectStateEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Stores the callback values as given, with no conversion or null checks.
			/// </summary>
			public AuthConnectStateEventArgs (CO.Valmelia.Sdk.Internal.Dao.User p0, System.Collections.Generic.ICollection<string> p1, CO.Valmelia.Sdk.Connect.RaveConnectPluginConnectState p2, RaveException p3)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}

			/// <summary>
			/// User from the callback, exposed as P0.
			/// </summary>
			CO.Valmelia.Sdk.Internal.Dao.User p0;
			public CO.Valmelia.Sdk.Internal.Dao.User P0 {
				get { return p0; }
			}

			/// <summary>
			/// String collection from the callback, exposed as P1.
			/// </summary>
			System.Collections.Generic.ICollection<string> p1;
			public System.Collections.Generic.ICollection<string> P1 {
				get { return p1; }
			}

			/// <summary>
			/// Connect state from the callback, exposed as P2.
			/// </summary>
			CO.Valmelia.Sdk.Connect.RaveConnectPluginConnectState p2;
			public CO.Valmelia.Sdk.Connect.RaveConnectPluginConnectState P2 {
				get { return p2; }
			}

			/// <summary>
			/// Exception from the callback, exposed as P3.
			/// </summary>
			RaveException p3;
			public RaveException P3 {
				get { return p3; }
			}
		}

		/// <summary>
		/// Managed listener with a Java peer registered under this name. The peer's onComplete
		/// calls reach the OnComplete below, which raises Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI_AuthConnectStateListenerImplementor")]
		internal sealed class IAuthConnectStateListenerImplementor : global::Java.Lang.Object, IAuthConnectStateListener {

			/// <summary>
			/// Object passed as the sender argument of every Handler invocation.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer in two steps. StartCreateInstance yields the new instance's
			/// local reference, which the base takes over through TransferLocalRef.
			/// </summary>
			public IAuthConnectStateListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI_AuthConnectStateListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Completes construction by running the peer's no-argument constructor on the
				// handle the base now owns.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// The sender is stored after the peer exists. A callback arriving earlier would
				// pass a null sender.
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate. Several subscribers can be combined, and each one receives the
			/// same EventArgs instance.
			/// </summary>
			public EventHandler<AuthConnectStateEventArgs> Handler;
			public void OnComplete (CO.Valmelia.Sdk.Internal.Dao.User p0, System.Collections.Generic.ICollection<string> p1, CO.Valmelia.Sdk.Connect.RaveConnectPluginConnectState p2, RaveException p3)
			{
				// Reads Handler into a local first, so a subscriber removed between the null check
				// and the call cannot cause a null invocation.
				var __h = Handler;
				// With no subscribers the callback is dropped silently. Otherwise one EventArgs is
				// built per callback and passed to every subscriber.
				if (__h != null)
					__h (sender, new AuthConnectStateEventArgs (p0, p1, p2, p3));
			}

			/// <summary>
			/// Returns true when no handler remains attached, meaning callbacks on this listener
			/// would have no effect.
			/// </summary>
			internal static bool __IsEmpty (IAuthConnectStateListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal.core.auth']/class[@name='RaveAuthRESTAPI']/interface[@name='RaveAuthRESTAPI.AuthMergeListener']"
		[Register ("co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthMergeListener", DoNotGenerateAcw=true)]
		internal partial class IAuthMergeListenerInvoker : global::Java.Lang.Object, IAuthMergeListener {
			/// <summary>
			/// IAuthMergeListenerInvoker wraps a Java merge listener for calls from C#. This static
			/// handle is the interface class, resolved once and checked by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthMergeListener");

			/// <summary>
			/// Global reference to the wrapped object's concrete class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns an existing managed peer for the handle or wraps it in a new invoker.
			/// </summary>
			public static IAuthMergeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAuthMergeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor wraps the handle, so a non-listener object never
			/// becomes a peer.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Fails with InvalidCastException when the Java object does not implement the
				// merge listener interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.internal.core.auth.RaveAuthRESTAPI.AuthMergeListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once, then lets the base release the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates first, then keeps the object's class as a global reference for method
			/// lookups.
			/// </summary>
			public IAuthMergeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to global and freed immediately, so no
				// local slot stays held.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Reports the wrapped object's concrete class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Reports the invoker type for the base's type check.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IAuthMergeListenerInvoker); }
			}

			/// <summary>
			/// Static delegate behind the merge listener's onComplete callback.
			/// </summary>
			static Delegate cb_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_;
			/// <summary>
			/// Per-instance method ID, resolved against this instance's class_ref.
			/// </summary>
			IntPtr id_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_;

			/// <summary>
			/// Handler getter named in the interface's onComplete Register attribute.
			/// </summary>
			static Delegate GetOnComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_Handler ()
			{
				// Four delegate parameters: env, this, string handle and exception handle.
				if (cb_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ == null)
					cb_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_);
				return cb_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_;
			}

			/// <summary>
			/// Java-side entry for onComplete on a managed merge listener.
			/// </summary>
			static void n_OnComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IAuthMergeListener __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthMergeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the string result and the exception without taking ownership of either
				// reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.RaveException p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Calls whatever managed class implements the merge listener.
				__this.OnComplete (p0, p1);
			}


			/// <summary>
			/// Calls the Java listener's onComplete with one string and an exception.
			/// </summary>
			public unsafe void OnComplete (string p0, RaveException p1)
			{
				// The method ID is cached on this instance after the first lookup.
				if (id_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
					id_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveException;)V");
				// Temporary Java string for p0, released below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Passes the string handle and the exception's existing handle.
					JNIEnv.CallVoidMethod (Handle, id_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (p1));
				} finally {
					// Releases the temporary string whether the call succeeds or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// EventArgs for merge completion, carrying the string and exception exactly as received.
		/// </summary>
		public	class AuthMergeEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Stores both values without validation, so either may be null if Java passed null.
			/// </summary>
			public AuthMergeEventArgs (string p0, RaveException p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			/// <summary>
			/// String value from the merge callback, exposed as P0.
			/// </summary>
			string p0;
			public string P0 {
				get { return p0; }
			}

			/// <summary>
			/// Exception from the merge callback, exposed as P1.
			/// </summary>
			RaveException p1;
			public RaveException P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Managed merge listener whose registered Java peer forwards onComplete here, where it is
		/// turned into a Handler call.
		/// </summary>
		[global::Android.Runtime.Register ("mono/co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI_AuthMergeListenerImplementor")]
		internal sealed class IAuthMergeListenerImplementor : global::Java.Lang.Object, IAuthMergeListener {

			/// <summary>
			/// Sender value passed to every merge Handler invocation.
			/// </summary>
			object sender;

			/// <summary>
			/// Two-step peer creation. The instance's local reference is handed to the base through
			/// TransferLocalRef.
			/// </summary>
			public IAuthMergeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI_AuthMergeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the peer's no-argument constructor before the sender is stored.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Subscribers for merge completion. Several can be combined into this one delegate.
			/// </summary>
			public EventHandler<AuthMergeEventArgs> Handler;
			public void OnComplete (string p0, RaveException p1)
			{
				// A local copy avoids a null call if Handler is cleared concurrently.
				var __h = Handler;
				// Without subscribers the result is dropped. Otherwise one AuthMergeEventArgs is
				// shared by all subscribers.
				if (__h != null)
					__h (sender, new AuthMergeEventArgs (p0, p1));
			}

			/// <summary>
			/// True when no merge handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IAuthMergeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal.core.auth']/class[@name='RaveAuthRESTAPI']/interface[@name='RaveAuthRESTAPI.AuthSidListener']"
		[Register ("co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthSidListener", DoNotGenerateAcw=true)]
		internal partial class IAuthSidListenerInvoker : global::Java.Lang.Object, IAuthSidListener {
			/// <summary>
			/// IAuthSidListenerInvoker wraps a Java sid listener for calls from C#. This static
			/// handle is the interface class used by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthSidListener");

			/// <summary>
			/// Global reference to the wrapped object's class, kept until Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for the handle, wrapping it in an invoker if none exists.
			/// </summary>
			public static IAuthSidListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAuthSidListener> (handle, transfer);
			}

			/// <summary>
			/// Type check done before the base constructor, so the wrapper is never built around a
			/// non-listener object.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException when the object does not implement the sid listener.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.internal.core.auth.RaveAuthRESTAPI.AuthSidListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference at most once, then disposes the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates, then stores the object's class as a global reference.
			/// </summary>
			public IAuthSidListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The short-lived local class reference is freed as soon as the global copy
				// exists.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Concrete class of the wrapped Java object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Invoker type reported to the base.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IAuthSidListenerInvoker); }
			}

			/// <summary>
			/// Static delegate behind the sid listener's onComplete callback. Its field name
			/// matches the merge listener's, but it lives in a different class.
			/// </summary>
			static Delegate cb_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_;
			/// <summary>
			/// Per-instance method ID, resolved against this object's class.
			/// </summary>
			IntPtr id_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_;

			/// <summary>
			/// Handler getter named by the sid listener interface's onComplete Register attribute.
			/// </summary>
			static Delegate GetOnComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_Handler ()
			{
				// Four delegate parameters: env, this, string handle and exception handle.
				if (cb_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ == null)
					cb_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_);
				return cb_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_;
			}

			/// <summary>
			/// Java-side entry for onComplete on a managed sid listener.
			/// </summary>
			static void n_OnComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IAuthSidListener __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthSidListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the string and the exception, borrowing both references.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.RaveException p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Delivers both values to the managed sid listener implementation.
				__this.OnComplete (p0, p1);
			}


			/// <summary>
			/// Calls onComplete on the wrapped Java sid listener.
			/// </summary>
			public unsafe void OnComplete (string p0, RaveException p1)
			{
				// Caches the method ID on this instance the first time.
				if (id_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
					id_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveException;)V");
				// Temporary Java string that is released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// String handle first, then the exception handle, matching the signature.
					JNIEnv.CallVoidMethod (Handle, id_onComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (p1));
				} finally {
					// Frees the temporary string after the call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// EventArgs for sid completion. It holds the string and exception unchanged and is
		/// read-only after construction.
		/// </summary>
		public	class AuthSidEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Stores both callback values as given.
			/// </summary>
			public AuthSidEventArgs (string p0, RaveException p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			/// <summary>
			/// String from the sid callback, exposed as P0.
			/// </summary>
			string p0;
			public string P0 {
				get { return p0; }
			}

			/// <summary>
			/// Exception from the sid callback, exposed as P1.
			/// </summary>
			RaveException p1;
			public RaveException P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Managed sid listener whose registered Java peer routes onComplete to the Handler event
		/// below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI_AuthSidListenerImplementor")]
		internal sealed class IAuthSidListenerImplementor : global::Java.Lang.Object, IAuthSidListener {

			/// <summary>
			/// Sender passed to every sid Handler call.
			/// </summary>
			object sender;

			/// <summary>
			/// Allocates the Java peer first. The base takes ownership of its local reference.
			/// </summary>
			public IAuthSidListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI_AuthSidListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Finishes peer construction with the no-argument constructor, then records the
				// sender.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Subscribers for sid completion. A null Handler means callbacks are ignored.
			/// </summary>
			public EventHandler<AuthSidEventArgs> Handler;
			public void OnComplete (string p0, RaveException p1)
			{
				// A snapshot of Handler guards against concurrent removal between the check and
				// the call.
				var __h = Handler;
				// Creates one AuthSidEventArgs per callback, and only when a subscriber exists.
				if (__h != null)
					__h (sender, new AuthSidEventArgs (p0, p1));
			}

			/// <summary>
			/// Reports whether the sid Handler is currently empty.
			/// </summary>
			internal static bool __IsEmpty (IAuthSidListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal.core.auth']/class[@name='RaveAuthRESTAPI']/interface[@name='RaveAuthRESTAPI.AuthUserListener']"
		[Register ("co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthUserListener", DoNotGenerateAcw=true)]
		internal partial class IAuthUserListenerInvoker : global::Java.Lang.Object, IAuthUserListener {
			/// <summary>
			/// IAuthUserListenerInvoker wraps a Java user listener for calls from C#. This static
			/// handle is the interface class that Validate checks against.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthUserListener");

			/// <summary>
			/// Global reference to the wrapped object's concrete class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a handle, creating an invoker when needed.
			/// </summary>
			public static IAuthUserListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAuthUserListener> (handle, transfer);
			}

			/// <summary>
			/// Checks the object's type before the base constructor wraps the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException with both class names when the object is not a user
				// listener.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.internal.core.auth.RaveAuthRESTAPI.AuthUserListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and clears it, then disposes the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, then captures the class reference used for method lookups.
			/// </summary>
			public IAuthUserListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promotes the class to a global reference and frees the local one immediately.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Reports the wrapped object's class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Reports the invoker type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IAuthUserListenerInvoker); }
			}

			/// <summary>
			/// Static delegate for the user listener's onComplete callback.
			/// </summary>
			static Delegate cb_onComplete_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveException_;
			/// <summary>
			/// Per-instance method ID for onComplete on this object's class.
			/// </summary>
			IntPtr id_onComplete_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveException_;

			/// <summary>
			/// Handler getter referenced by the user listener interface's Register attribute.
			/// </summary>
			static Delegate GetOnComplete_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveException_Handler ()
			{
				// Four delegate parameters: env, this, user handle and exception handle.
				if (cb_onComplete_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveException_ == null)
					cb_onComplete_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveException_);
				return cb_onComplete_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveException_;
			}

			/// <summary>
			/// Java-side entry for onComplete on a managed user listener.
			/// </summary>
			static void n_OnComplete_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IAuthUserListener __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.Auth.RaveAuthRESTAPI.IAuthUserListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the user and the exception without taking ownership of the incoming
				// references.
				CO.Valmelia.Sdk.Internal.Dao.User p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Dao.User> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.RaveException p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Passes both wrapped values to the managed implementation.
				__this.OnComplete (p0, p1);
			}


			/// <summary>
			/// Calls onComplete on the wrapped Java user listener. Both arguments are objects, so
			/// no temporary references are created.
			/// </summary>
			public unsafe void OnComplete (CO.Valmelia.Sdk.Internal.Dao.User p0, RaveException p1)
			{
				// The method ID is looked up once per instance.
				if (id_onComplete_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
					id_onComplete_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lco/ravesocial/sdk/internal/dao/User;Lco/ravesocial/sdk/RaveException;)V");
				// The user and exception are passed as their wrappers' handles, with nothing to
				// release afterwards.
				JNIEnv.CallVoidMethod (Handle, id_onComplete_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveException_, new JValue (p0), new JValue (p1));
			}
		}

		/// <summary>
		/// EventArgs for user completion, carrying the user object and the exception as received.
		/// </summary>
		public	class AuthUserEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Stores both values without conversion.
			/// </summary>
			public AuthUserEventArgs (CO.Valmelia.Sdk.Internal.Dao.User p0, RaveException p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			/// <summary>
			/// User object from the callback, exposed as P0.
			/// </summary>
			CO.Valmelia.Sdk.Internal.Dao.User p0;
			public CO.Valmelia.Sdk.Internal.Dao.User P0 {
				get { return p0; }
			}

			/// <summary>
			/// Exception from the callback, exposed as P1.
			/// </summary>
			RaveException p1;
			public RaveException P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Managed user listener whose registered Java peer forwards onComplete into the Handler
		/// event.
		/// </summary>
		[global::Android.Runtime.Register ("mono/co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI_AuthUserListenerImplementor")]
		internal sealed class IAuthUserListenerImplementor : global::Java.Lang.Object, IAuthUserListener {

			/// <summary>
			/// Sender passed to every user Handler invocation.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the peer instance first. The base constructor takes its local reference.
			/// </summary>
			public IAuthUserListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI_AuthUserListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the peer's no-argument constructor, then stores the sender for later
				// callbacks.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Subscribers for user completion. Several handlers can share this one delegate.
			/// </summary>
			public EventHandler<AuthUserEventArgs> Handler;
			public void OnComplete (CO.Valmelia.Sdk.Internal.Dao.User p0, RaveException p1)
			{
				// A local copy prevents a null invocation if Handler is cleared concurrently.
				var __h = Handler;
				// The callback is ignored when nobody is subscribed. Otherwise each subscriber
				// gets the same AuthUserEventArgs.
				if (__h != null)
					__h (sender, new AuthUserEventArgs (p0, p1));
			}

			/// <summary>
			/// True when no user handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IAuthUserListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Maps the Java connect-state listener interface to C#. The third Register argument names
		/// the invoker type used to wrap Java implementations that have no managed peer.
		/// </summary>
		[Register ("co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthConnectStateListener", "", "CO.Ravesocial.Sdk.Internal.Core.Auth.RaveAuthRESTAPI/IAuthConnectStateListenerInvoker")]
		public interface IAuthConnectStateListener : IJavaObject {
			/// <summary>
			/// The connector string names the handler getter and its declaring type, so the runtime
			/// can bind a managed implementation's onComplete to the n_ callback. The four
			/// parameters are user, string collection, connect state and exception.
			/// </summary>
			[Register ("onComplete", "(Lco/ravesocial/sdk/internal/dao/User;Ljava/util/Collection;Lco/ravesocial/sdk/connect/RaveConnectPlugin$ConnectState;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ConnectState_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Internal.Core.Auth.RaveAuthRESTAPI/IAuthConnectStateListenerInvoker, WellaVia")]
			void OnComplete (CO.Valmelia.Sdk.Internal.Dao.User p0, System.Collections.Generic.ICollection<string> p1, CO.Valmelia.Sdk.Connect.RaveConnectPluginConnectState p2, RaveException p3);
		}

		/// <summary>
		/// Maps the Java merge listener interface. Its single onComplete receives a string and an
		/// exception.
		/// </summary>
		[Register ("co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthMergeListener", "", "CO.Ravesocial.Sdk.Internal.Core.Auth.RaveAuthRESTAPI/IAuthMergeListenerInvoker")]
		public interface IAuthMergeListener : IJavaObject {
			/// <summary>
			/// The connector points at the merge invoker's handler getter, which builds the
			/// delegate Java calls for managed implementations.
			/// </summary>
			[Register ("onComplete", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Internal.Core.Auth.RaveAuthRESTAPI/IAuthMergeListenerInvoker, WellaVia")]
			void OnComplete (string p0, RaveException p1);
		}

		/// <summary>
		/// Maps the Java sid listener interface. Its callback shape matches the merge listener, but
		/// the two are separate Java types and cannot be swapped.
		/// </summary>
		[Register ("co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthSidListener", "", "CO.Ravesocial.Sdk.Internal.Core.Auth.RaveAuthRESTAPI/IAuthSidListenerInvoker")]
		public interface IAuthSidListener : IJavaObject {
			/// <summary>
			/// The connector names the sid invoker's handler getter used for managed
			/// implementations.
			/// </summary>
			[Register ("onComplete", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Internal.Core.Auth.RaveAuthRESTAPI/IAuthSidListenerInvoker, WellaVia")]
			void OnComplete (string p0, RaveException p1);
		}

		/// <summary>
		/// Maps the Java user listener interface, whose callback receives a user object and an
		/// exception.
		/// </summary>
		[Register ("co/ravesocial/sdk/internal/core/auth/RaveAuthRESTAPI$AuthUserListener", "", "CO.Ravesocial.Sdk.Internal.Core.Auth.RaveAuthRESTAPI/IAuthUserListenerInvoker")]
		public interface IAuthUserListener : IJavaObject {
			/// <summary>
			/// The connector names the user invoker's handler getter, which binds managed
			/// implementations to Java's onComplete.
			/// </summary>
			[Register ("onComplete", "(Lco/ravesocial/sdk/internal/dao/User;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Internal.Core.Auth.RaveAuthRESTAPI/IAuthUserListenerInvoker, WellaVia")]
			void OnComplete (CO.Valmelia.Sdk.Internal.Dao.User p0, RaveException p1);
		}
	}
}
