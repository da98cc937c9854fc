/*
 * Exposes the static methods of the Java class co/valmelia/sdk/core/RaveAuthentication to managed
 * code over JNI. Every member follows the same path: it reaches the Java class through class_ref,
 * looks up its static method ID once and keeps it in its own static field, and packs its arguments
 * into a JValue array on the stack. It then calls the Java method and turns any returned reference
 * into a managed string, wrapper or collection. String arguments become Java string local
 * references, which are released in a finally block after the call. Listener, policy and plugin
 * arguments are passed as the Java objects behind the managed wrappers.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAuthentication", DoNotGenerateAcw=true)]
	public class RaveAuthentication : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; it stays zero until the
		/// first read of class_ref. Every member reaches the Java class through class_ref, which
		/// passes this field by ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The first read resolves the class by its JNI name and stores the handle in
		/// java_class_handle. Later reads return the stored handle without another lookup, so the
		/// many method-ID lookups below share one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthentication", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper level corresponds to. It
		/// hands over the same cached reference the static members use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, so the base can compare an instance's runtime
		/// type with this class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveAuthentication); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, with no new Java construction. The transfer
		/// value says whether the new wrapper takes ownership of javaReference or leaves it to the
		/// caller.
		/// </summary>
		protected RaveAuthentication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the JNI ID of the no-argument Java constructor. It is zero until an exact
		/// RaveAuthentication is first built through the public constructor. Subclass construction
		/// never reads or sets it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/constructor[@name='RaveAuthentication' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RaveAuthentication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this instance is already bound to a Java object. Returning
			// here keeps that binding instead of creating a second Java object for the same
			// managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object has to be created from the subclass's own
			// Java type. So StartCreateInstance is given GetType() and the "()V" signature rather
			// than this class's cached constructor ID.
			if (GetType () != typeof (RaveAuthentication)) {
				// TransferLocalRef hands the fresh local reference to this wrapper, which takes
				// ownership of it from here on.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Completes the construction begun by StartCreateInstance. It runs on the handle
				// SetHandle just stored, so the two calls must stay in this order.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the constructor ID is looked up on the first such construction and
			// reused by every later one.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Caches the JNI ID of the static Java method getCALState. Like every id_ field here, zero
		/// means the method has not been looked up yet. After the first successful lookup the field
		/// keeps the ID for the life of the process.
		/// </summary>
		static IntPtr id_getCALState;
		/// <summary>
		/// Each read makes a fresh call to Java; only the method ID is cached, never the returned
		/// state. The Java result is returned as a RaveAuthenticationManagerRaveCALState wrapper.
		/// </summary>
		public static unsafe global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState CALState {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='getCALState' and count(parameter)=0]"
			[Register ("getCALState", "()Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;", "GetGetCALStateHandler")]
			get {
				// Uses the static-method lookup because getCALState is called on the class, not on
				// an instance. The signature string must match the Java declaration exactly for
				// the lookup to find it.
				if (id_getCALState == IntPtr.Zero)
					id_getCALState = JNIEnv.GetStaticMethodID (class_ref, "getCALState", "()Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
				// TransferLocalRef lets GetObject take over the local reference the call returned,
				// so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCALState), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the ID of getConnectPlugins, which takes no arguments and returns a
		/// java.util.Collection.
		/// </summary>
		static IntPtr id_getConnectPlugins;
		/// <summary>
		/// Each read calls Java again and wraps the new result, so two reads give two distinct
		/// wrapper objects. The element type is object, and callers have to cast the items
		/// themselves.
		/// </summary>
		public static unsafe global::System.Collections.Generic.ICollection<object> ConnectPlugins {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='getConnectPlugins' and count(parameter)=0]"
			[Register ("getConnectPlugins", "()Ljava/util/Collection;", "GetGetConnectPluginsHandler")]
			get {
				if (id_getConnectPlugins == IntPtr.Zero)
					id_getConnectPlugins = JNIEnv.GetStaticMethodID (class_ref, "getConnectPlugins", "()Ljava/util/Collection;");
				// FromJniHandle wraps the returned Java collection as an ICollection<object> and
				// takes ownership of its local reference.
				return global::Android.Runtime.JavaCollection<object>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getConnectPlugins), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field name spells out the full parameter list. This keeps it apart from any other
		/// field caching a method with the same Java name.
		/// </summary>
		static IntPtr id_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='checkCrossAppLogin' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("checkCrossAppLogin", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void CheckCrossAppLogin (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			// The lookup happens once; after that, each call goes straight to
			// CallStaticVoidMethod.
			if (id_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "checkCrossAppLogin", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The argument array lives on the stack for this call only. Its length, one, matches
			// the single parameter in the JNI signature.
			JValue* __args = stackalloc JValue [1];
			// JValue takes the Java object behind the listener wrapper. No local reference is
			// created, so this method needs no try/finally.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// Caches the ID of checkReadinessOf(String, RaveReadinessListener). The method returns
		/// void, so the call itself gives nothing back to the caller.
		/// </summary>
		static IntPtr id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='checkReadinessOf' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.core.RaveAuthenticationManager.RaveReadinessListener']]"
		[Register ("checkReadinessOf", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;)V", "")]
		public static unsafe void CheckReadinessOf (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p1)
		{
			if (id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ == IntPtr.Zero)
				id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ = JNIEnv.GetStaticMethodID (class_ref, "checkReadinessOf", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;)V");
			// Converts the managed string into a new Java string local reference. It stays valid
			// until DeleteLocalRef releases it in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try starts after NewString, so the finally block only ever frees a reference
			// that was actually created.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// Arguments go in signature order: the string at index 0, the listener at index 1.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_, __args);
			} finally {
				// Releasing the local reference in finally frees it even when the Java call
				// throws. Without this, every call would leave one more Java string reference
				// alive in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of the two-argument connectTo. The three-argument overload below has a
		/// different signature, so JNI treats it as another method and it needs its own field.
		/// </summary>
		static IntPtr id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='connectTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("connectTo", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void ConnectTo (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "connectTo", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Same string-to-local-reference step as above, released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of the three-argument connectTo, which also takes a
		/// RaveConflictResolutionPolicy between the string and the listener.
		/// </summary>
		static IntPtr id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='connectTo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.core.RaveAuthenticationManager.RaveConflictResolutionPolicy'] and parameter[3][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("connectTo", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void ConnectTo (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "connectTo", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots, one for each parameter in the signature. Their order, string,
				// policy, then listener, must follow the signature or Java receives mismatched
				// arguments.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				// Only the string argument becomes a new local reference, so it is the only one
				// released here. The policy and listener stay owned by their managed wrappers.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same marshalling as the two-argument ConnectTo; only the Java method name,
		/// disconnectFrom, differs.
		/// </summary>
		static IntPtr id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='disconnectFrom' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("disconnectFrom", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void DisconnectFrom (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "disconnectFrom", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The string p0 becomes a local reference that lives only until the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Has the same parameter types as fetchThirdPartyInfo below but names a different Java
		/// method, so each keeps its own cached ID.
		/// </summary>
		static IntPtr id_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='fetchConnectStateOf' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.core.RaveAuthenticationManager.RaveConnectStateListener']]"
		[Register ("fetchConnectStateOf", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;)V", "")]
		public static unsafe void FetchConnectStateOf (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p1)
		{
			if (id_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ == IntPtr.Zero)
				id_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ = JNIEnv.GetStaticMethodID (class_ref, "fetchConnectStateOf", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;)V");
			// Converted before the try so that a failed conversion never reaches DeleteLocalRef.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Takes the same string and RaveConnectStateListener types as FetchConnectStateOf but
		/// calls fetchThirdPartyInfo.
		/// </summary>
		static IntPtr id_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='fetchThirdPartyInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.core.RaveAuthenticationManager.RaveConnectStateListener']]"
		[Register ("fetchThirdPartyInfo", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;)V", "")]
		public static unsafe void FetchThirdPartyInfo (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p1)
		{
			if (id_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ == IntPtr.Zero)
				id_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ = JNIEnv.GetStaticMethodID (class_ref, "fetchThirdPartyInfo", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Returns void, so any outcome from this Java call can only come back through the
				// listener p1 or through a thrown exception.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of forceConnectTo, which has the same signature as the two-argument
		/// connectTo.
		/// </summary>
		static IntPtr id_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='forceConnectTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("forceConnectTo", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void ForceConnectTo (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "forceConnectTo", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The local reference for p0 is freed in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of getConnectPlugin(String). Unlike the void methods, this one returns a
		/// java.lang.Object.
		/// </summary>
		static IntPtr id_getConnectPlugin_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='getConnectPlugin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getConnectPlugin", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object GetConnectPlugin (string p0)
		{
			// The lookup runs on the first call; later calls reuse the stored ID.
			if (id_getConnectPlugin_Ljava_lang_String_ == IntPtr.Zero)
				id_getConnectPlugin_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getConnectPlugin", "(Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is typed only as Java.Lang.Object, so callers must cast it to the
				// plugin type they expect. GetObject takes ownership of the returned local
				// reference.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getConnectPlugin_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// The return value is computed before the finally block runs, so the string
				// argument is freed only after the result has been wrapped.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of the one-argument getCurrentTokenFrom. The overload below, which adds a
		/// token type, uses a separate field.
		/// </summary>
		static IntPtr id_getCurrentTokenFrom_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='getCurrentTokenFrom' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCurrentTokenFrom", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetCurrentTokenFrom (string p0)
		{
			if (id_getCurrentTokenFrom_Ljava_lang_String_ == IntPtr.Zero)
				id_getCurrentTokenFrom_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getCurrentTokenFrom", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetString copies the returned Java string into a managed string and, with
				// TransferLocalRef, releases the returned reference. The argument reference is
				// freed separately in the finally block.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentTokenFrom_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of the getCurrentTokenFrom overload that also takes a
		/// RaveConnectPluginRaveTokenType.
		/// </summary>
		static IntPtr id_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='getCurrentTokenFrom' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.connect.RaveConnectPlugin.RaveTokenType']]"
		[Register ("getCurrentTokenFrom", "(Ljava/lang/String;Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;)Ljava/lang/String;", "")]
		public static unsafe string GetCurrentTokenFrom (string p0, global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType p1)
		{
			if (id_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ == IntPtr.Zero)
				id_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ = JNIEnv.GetStaticMethodID (class_ref, "getCurrentTokenFrom", "(Ljava/lang/String;Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The token-type wrapper is passed as its Java object, without creating a new
				// local reference.
				__args [1] = new JValue (p1);
				// The returned string is converted and its reference released in the same way as
				// in the one-argument overload.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of lastKnownReadinessOf, whose "Z" return type is a Java boolean.
		/// </summary>
		static IntPtr id_lastKnownReadinessOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='lastKnownReadinessOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("lastKnownReadinessOf", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool LastKnownReadinessOf (string p0)
		{
			if (id_lastKnownReadinessOf_Ljava_lang_String_ == IntPtr.Zero)
				id_lastKnownReadinessOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "lastKnownReadinessOf", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallStaticBooleanMethod returns a bool directly, so there is no returned
				// reference to release; only the argument string needs cleanup.
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_lastKnownReadinessOf_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of logOut, which takes only a listener.
		/// </summary>
		static IntPtr id_logOut_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='logOut' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("logOut", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void LogOut (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_logOut_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_logOut_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "logOut", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// No string argument means no local reference is created, so unlike the string-taking
			// methods this one has no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_logOut_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// Caches the ID of loginAsGuest(String, RaveCompletionListener).
		/// </summary>
		static IntPtr id_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='loginAsGuest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("loginAsGuest", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void LoginAsGuest (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "loginAsGuest", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The string p0 is turned into a Java string for the duration of the call only.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of loginWith(String, RaveCompletionListener), which has the same shape as
		/// loginAsGuest.
		/// </summary>
		static IntPtr id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='loginWith' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("loginWith", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void LoginWith (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "loginWith", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The call returns nothing; the listener object is handed to Java together with
				// the string.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of the registerConnectPlugin overload that takes a plugin object. The
		/// string overload below resolves to a different JNI signature and uses its own field.
		/// </summary>
		static IntPtr id_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='registerConnectPlugin' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.connect.RaveConnectPlugin']]"
		[Register ("registerConnectPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;)V", "")]
		public static unsafe void RegisterConnectPlugin (global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0)
		{
			if (id_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_ == IntPtr.Zero)
				id_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_ = JNIEnv.GetStaticMethodID (class_ref, "registerConnectPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;)V");
			JValue* __args = stackalloc JValue [1];
			// The plugin wrapper is passed as its Java object, so no local reference is created
			// and none is freed.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_, __args);
		}

		/// <summary>
		/// Caches the ID of the registerConnectPlugin overload that takes a string instead of a
		/// plugin object.
		/// </summary>
		static IntPtr id_registerConnectPlugin_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='registerConnectPlugin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("registerConnectPlugin", "(Ljava/lang/String;)V", "")]
		public static unsafe void RegisterConnectPlugin (string p0)
		{
			if (id_registerConnectPlugin_Ljava_lang_String_ == IntPtr.Zero)
				id_registerConnectPlugin_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "registerConnectPlugin", "(Ljava/lang/String;)V");
			// Converted to a Java string and released in the finally block below, like every other
			// string argument here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_registerConnectPlugin_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of setCALOptOut, whose single "Z" parameter is a Java boolean.
		/// </summary>
		static IntPtr id_setCALOptOut_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='setCALOptOut' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCALOptOut", "(Z)V", "")]
		public static unsafe void SetCALOptOut (bool p0)
		{
			if (id_setCALOptOut_Z == IntPtr.Zero)
				id_setCALOptOut_Z = JNIEnv.GetStaticMethodID (class_ref, "setCALOptOut", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// JValue stores the bool as a JNI boolean to match the "Z" parameter. A value type
			// needs no release afterward.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setCALOptOut_Z, __args);
		}

		/// <summary>
		/// Caches the ID of setConflictResolutionPolicyFor, which pairs a string with a
		/// RaveConflictResolutionPolicy.
		/// </summary>
		static IntPtr id_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='setConflictResolutionPolicyFor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.core.RaveAuthenticationManager.RaveConflictResolutionPolicy']]"
		[Register ("setConflictResolutionPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;)V", "")]
		public static unsafe void SetConflictResolutionPolicyFor (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p1)
		{
			if (id_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ == IntPtr.Zero)
				id_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ = JNIEnv.GetStaticMethodID (class_ref, "setConflictResolutionPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The policy is passed as its Java object after the string, in signature order.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of setDefaultConflictResolutionPolicy, which takes only a policy and no
		/// string.
		/// </summary>
		static IntPtr id_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='setDefaultConflictResolutionPolicy' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.RaveAuthenticationManager.RaveConflictResolutionPolicy']]"
		[Register ("setDefaultConflictResolutionPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;)V", "")]
		public static unsafe void SetDefaultConflictResolutionPolicy (global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p0)
		{
			if (id_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ == IntPtr.Zero)
				id_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ = JNIEnv.GetStaticMethodID (class_ref, "setDefaultConflictResolutionPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;)V");
			// One policy argument and no local reference to free, so no try/finally is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_, __args);
		}

		/// <summary>
		/// Caches the ID of useTokenForRaveUpgradeWith, the only method here that takes two
		/// strings.
		/// </summary>
		static IntPtr id_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthentication']/method[@name='useTokenForRaveUpgradeWith' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("useTokenForRaveUpgradeWith", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void UseTokenForRaveUpgradeWith (string p0, string p1)
		{
			if (id_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "useTokenForRaveUpgradeWith", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings are converted before the try block, and each becomes its own local
			// reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The second string goes at index 1, matching the second java.lang.String in the
				// signature.
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Both local references are released after the call, p0 first and then p1, whether
				// or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
