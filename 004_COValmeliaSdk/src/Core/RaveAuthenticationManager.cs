/*
 * Exposes a Java authentication-manager object to C# through JNI. Each public member caches a Java
 * method ID on first use, turns its arguments into JNI handles, calls into Java and frees the
 * local references it created. Each member is paired with a static handler getter and an n_
 * callback, so that when Java calls the method on an object whose managed type overrides it, the
 * call is routed back to the managed override. The static class handles, method IDs and delegates
 * are shared by every instance and filled lazily. The nested invoker lets C# call a Java listener,
 * while the nested implementor is a Java-visible listener that turns each completion callback into
 * a C# event.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	/// <summary>
	/// Binds this class to the Java class named in the attribute. DoNotGenerateAcw tells the build
	/// not to produce a Java callable wrapper for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager", DoNotGenerateAcw=true)]
	public class RaveAuthenticationManager : global::CO.Valmelia.Sdk.Core.RaveCoreManager {
		/// <summary>
		/// Cached JNI handle of the Java class, filled on the first read of class_ref. The new
		/// modifier hides the base class's field of the same name, so this type resolves its own
		/// Java class instead of the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass only does the lookup while java_class_handle is still IntPtr.Zero and
				// stores the result through the ref parameter, so later reads reuse the cached
				// handle.
				return JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveAuthenticationManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where Java dispatch stops. Every method below
		/// compares GetType() with ThresholdType to choose between a virtual and a non-virtual Java
		/// call on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveAuthenticationManager); }
		}

		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Wraps an existing Java reference. The transfer value says whether this wrapper takes
		/// over the given JNI reference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected RaveAuthenticationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate wrapping n_GetLoginProviders. It is held in a static field so it is built once
		/// and stays reachable while Java may still call through it.
		/// </summary>
		static Delegate cb_getLoginProviders;
		/// <summary>
		/// JNI method ID for getLoginProviders, resolved against class_ref on the first read of
		/// LoginProviders and reused after that.
		/// </summary>
		static IntPtr id_getLoginProviders;
		/// <summary>
		/// Named in the Register attribute on LoginProviders. The runtime asks for it when a
		/// managed subclass overrides the property, so Java calls to getLoginProviders on that
		/// object reach n_GetLoginProviders.
		/// </summary>
		static Delegate GetGetLoginProvidersHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that exceptions thrown in
			// managed code are handled at the JNI boundary instead of unwinding through native
			// frames.
			if (cb_getLoginProviders == null)
				cb_getLoginProviders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoginProviders);
			return cb_getLoginProviders;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this
		/// is the Java object that received the call.
		/// </summary>
		static IntPtr n_GetLoginProviders (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer of the Java receiver. DoNotTransfer leaves the
			// incoming reference owned by the JNI caller, which frees it when the native method
			// returns.
			global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override supplies the value, then converts
			// the managed collection to a Java collection local handle that Java receives as the
			// method result.
			return global::Android.Runtime.JavaCollection<global::CO.Valmelia.Sdk.Login.LoginProvider>.ToLocalJniHandle (__this.LoginProviders);
		}

		/// <summary>
		/// Wraps the Java collection returned by getLoginProviders in a managed ICollection.
		/// FromJniHandle with TransferLocalRef makes the wrapper own, and later release, the local
		/// reference the call returned.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::CO.Valmelia.Sdk.Login.LoginProvider> LoginProviders {
			// Ties the getter to the Java name, its JNI signature (no arguments, returns
			// java.util.Collection) and the handler getter above.
			[global::Android.Runtime.Register ("getLoginProviders", "()Ljava/util/Collection;", "GetGetLoginProvidersHandler")]
			get {
				// The ID is resolved on class_ref, this type's own Java class, so the same cached
				// ID serves every instance, including subclass instances.
				if (id_getLoginProviders == IntPtr.Zero)
					id_getLoginProviders = JNIEnv.GetMethodID (class_ref, "getLoginProviders", "()Ljava/util/Collection;");
				try {

					// When the object is exactly this wrapper type, a normal virtual call lets
					// Java pick the implementation. For a managed subclass, Java's virtual
					// dispatch would land on the subclass override and, through
					// n_GetLoginProviders, come straight back into managed code. The else branch
					// therefore calls the method non-virtually on ThresholdClass to run the Java
					// implementation itself.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaCollection<global::CO.Valmelia.Sdk.Login.LoginProvider>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getLoginProviders), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaCollection<global::CO.Valmelia.Sdk.Login.LoginProvider>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginProviders", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for connectWithThirdPartyCredentials. The long names
		/// carry the Java parameter signature, which keeps overloads of one Java name, such as the
		/// two getToken variants below, apart.
		/// </summary>
		static Delegate cb_connectWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_;
		static IntPtr id_connectWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_;
		static Delegate GetConnectWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_Handler ()
		{
			if (cb_connectWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_ == null)
				cb_connectWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_ConnectWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_);
			return cb_connectWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_;
		}

		/// <summary>
		/// Java-to-managed path for connectWithThirdPartyCredentials. p0 is copied from the Java
		/// string into a .NET string, p1 and p3 become managed wrappers of the Java objects, and
		/// the boolean arrives as a plain bool.
		/// </summary>
		static void n_ConnectWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager.IRaveThirdPartyListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager.IRaveThirdPartyListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a managed override, not the Java call in
			// this class, handles the request.
			__this.ConnectWithThirdPartyCredentials (p0, p1, p2, p3);
		}

		/// <summary>
		/// Java signature: a String, an arbitrary Object, a boolean and the nested listener, with a
		/// void result.
		/// </summary>
		[global::Android.Runtime.Register ("connectWithThirdPartyCredentials", "(Ljava/lang/String;Ljava/lang/Object;ZLco/ravesocial/sdk/core/RaveAuthenticationManager$RaveThirdPartyListener;)V", "GetConnectWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_Handler")]
		public virtual unsafe void ConnectWithThirdPartyCredentials (string p0, global::Java.Lang.Object p1, bool p2, global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager.IRaveThirdPartyListener p3)
		{
			if (id_connectWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_ == IntPtr.Zero)
				id_connectWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_ = JNIEnv.GetMethodID (class_ref, "connectWithThirdPartyCredentials", "(Ljava/lang/String;Ljava/lang/Object;ZLco/ravesocial/sdk/core/RaveAuthenticationManager$RaveThirdPartyListener;)V");
			// p0 is copied into a new Java string and p3 is turned into a new local handle. Both
			// are local references owned by this method and deleted in finally, so repeated calls
			// do not fill the JNI local reference table. p1 is passed through its existing handle
			// by the JValue constructor, so no extra reference is made or freed for it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.ToLocalJniHandle (p3);
			try {
				// Same virtual or non-virtual choice as in LoginProviders. The four arguments are
				// packed as JValue entries in the order of the Java signature.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_connectWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connectWithThirdPartyCredentials", "(Ljava/lang/String;Ljava/lang/Object;ZLco/ravesocial/sdk/core/RaveAuthenticationManager$RaveThirdPartyListener;)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
			} finally {
				// Runs even when the Java call throws, so both local references are released on
				// every path.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Callback delegate and cached method ID for disconnectThirdParty, used the same way as
		/// the fields above.
		/// </summary>
		static Delegate cb_disconnectThirdParty_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_disconnectThirdParty_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetDisconnectThirdParty_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_disconnectThirdParty_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_disconnectThirdParty_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DisconnectThirdParty_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_disconnectThirdParty_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Called from Java: converts the string and the completion listener into managed values
		/// and passes them to the virtual DisconnectThirdParty.
		/// </summary>
		static void n_DisconnectThirdParty_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectThirdParty (p0, p1);
		}

		/// <summary>
		/// Java signature: a String plus a completion listener, with a void result. Nothing is
		/// returned from the call itself.
		/// </summary>
		[global::Android.Runtime.Register ("disconnectThirdParty", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetDisconnectThirdParty_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void DisconnectThirdParty (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_disconnectThirdParty_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_disconnectThirdParty_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "disconnectThirdParty", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Both arguments become local references owned by this method and released in finally
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				// Virtual call when the object is exactly this type, and a non-virtual call on
				// ThresholdClass when it is a managed subclass, which keeps an override from
				// calling itself through Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_disconnectThirdParty_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disconnectThirdParty", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_;
		static IntPtr id_fetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_;
		static Delegate GetFetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_Handler ()
		{
			if (cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_ == null)
				cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_);
			return cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_;
		}

		/// <summary>
		/// Called from Java: wraps the string and the nested listener, then invokes the virtual
		/// FetchThirdPartyInfo so an override can handle it.
		/// </summary>
		static void n_FetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager.IRaveThirdPartyListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager.IRaveThirdPartyListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FetchThirdPartyInfo (p0, p1);
		}

		/// <summary>
		/// Java signature: a String plus the nested listener, with a void result.
		/// </summary>
		[global::Android.Runtime.Register ("fetchThirdPartyInfo", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveThirdPartyListener;)V", "GetFetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_Handler")]
		public virtual unsafe void FetchThirdPartyInfo (string p0, global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager.IRaveThirdPartyListener p1)
		{
			if (id_fetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_ == IntPtr.Zero)
				id_fetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_ = JNIEnv.GetMethodID (class_ref, "fetchThirdPartyInfo", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveThirdPartyListener;)V");
			// The string and the listener handle are both new local references and are deleted in
			// finally whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				// Same dispatch rule as the other members: virtual for this exact type,
				// non-virtual on ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveThirdPartyListener_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchThirdPartyInfo", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveThirdPartyListener;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_getLoginProvider_Ljava_lang_String_;
		static IntPtr id_getLoginProvider_Ljava_lang_String_;
		static Delegate GetGetLoginProvider_Ljava_lang_String_Handler ()
		{
			if (cb_getLoginProvider_Ljava_lang_String_ == null)
				cb_getLoginProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginProvider_Ljava_lang_String_);
			return cb_getLoginProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, calls the virtual GetLoginProvider, and hands the
		/// result back to Java.
		/// </summary>
		static IntPtr n_GetLoginProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference that Java receives as the return value.
			// A null managed result gives IntPtr.Zero, which Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLoginProvider (p0));
			return __ret;
		}

		/// <summary>
		/// The Java method returns a login-provider object, but this member exposes it only as
		/// Java.Lang.Object. Callers that need a typed wrapper have to convert it, for instance
		/// with JavaCast.
		/// </summary>
		[global::Android.Runtime.Register ("getLoginProvider", "(Ljava/lang/String;)Lco/valmelia/sdk/login/LoginProvider;", "GetGetLoginProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object GetLoginProvider (string p0)
		{
			if (id_getLoginProvider_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginProvider_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginProvider", "(Ljava/lang/String;)Lco/valmelia/sdk/login/LoginProvider;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// GetObject with TransferLocalRef takes ownership of the returned reference.
				// Because finally runs after the return value is built, native_p0 is still valid
				// during the call and is released only afterwards.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getLoginProvider_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginProvider", "(Ljava/lang/String;)Lco/valmelia/sdk/login/LoginProvider;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to the one-argument getToken. Its method ID field is declared
		/// after the handler pair but is used like the other IDs.
		/// </summary>
		static Delegate cb_getToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetToken_Ljava_lang_String_Handler ()
		{
			if (cb_getToken_Ljava_lang_String_ == null)
				cb_getToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetToken_Ljava_lang_String_);
			return cb_getToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: converts the argument, runs the managed GetToken(string) and returns
		/// its result as a Java string.
		/// </summary>
		static IntPtr n_GetToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that becomes the JNI return value, so ownership
			// passes to the Java caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetToken (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getToken_Ljava_lang_String_;
		/// <summary>
		/// Overload for getToken(String). The JNI signature in the attribute keeps it separate from
		/// the two-argument overload that shares the Java name.
		/// </summary>
		[global::Android.Runtime.Register ("getToken", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetToken_Ljava_lang_String_Handler")]
		public virtual unsafe string GetToken (string p0)
		{
			if (id_getToken_Ljava_lang_String_ == IntPtr.Zero)
				id_getToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getToken", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// GetString with TransferLocalRef copies the returned Java string into a .NET
				// string and deletes the local reference, so only the managed copy remains.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getToken_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getToken", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getToken_Ljava_lang_String_Lco_ravesocial_sdk_login_LoginProvider_TokenType_;
		static IntPtr id_getToken_Ljava_lang_String_Lco_ravesocial_sdk_login_LoginProvider_TokenType_;
		static Delegate GetGetToken_Ljava_lang_String_Lco_ravesocial_sdk_login_LoginProvider_TokenType_Handler ()
		{
			if (cb_getToken_Ljava_lang_String_Lco_ravesocial_sdk_login_LoginProvider_TokenType_ == null)
				cb_getToken_Ljava_lang_String_Lco_ravesocial_sdk_login_LoginProvider_TokenType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetToken_Ljava_lang_String_Lco_ravesocial_sdk_login_LoginProvider_TokenType_);
			return cb_getToken_Ljava_lang_String_Lco_ravesocial_sdk_login_LoginProvider_TokenType_;
		}

		/// <summary>
		/// Wraps the second Java argument as a managed TokenType object before calling the
		/// two-argument virtual overload.
		/// </summary>
		static IntPtr n_GetToken_Ljava_lang_String_Lco_ravesocial_sdk_login_LoginProvider_TokenType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.LoginProvider.TokenType p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.LoginProvider.TokenType> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetToken (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Second getToken overload. TokenType is a Java object here, so it travels as an object
		/// handle rather than as a primitive.
		/// </summary>
		[global::Android.Runtime.Register ("getToken", "(Ljava/lang/String;Lco/ravesocial/sdk/login/LoginProvider$TokenType;)Ljava/lang/String;", "GetGetToken_Ljava_lang_String_Lco_ravesocial_sdk_login_LoginProvider_TokenType_Handler")]
		public virtual unsafe string GetToken (string p0, global::CO.Valmelia.Sdk.Login.LoginProvider.TokenType p1)
		{
			if (id_getToken_Ljava_lang_String_Lco_ravesocial_sdk_login_LoginProvider_TokenType_ == IntPtr.Zero)
				id_getToken_Ljava_lang_String_Lco_ravesocial_sdk_login_LoginProvider_TokenType_ = JNIEnv.GetMethodID (class_ref, "getToken", "(Ljava/lang/String;Lco/ravesocial/sdk/login/LoginProvider$TokenType;)Ljava/lang/String;");
			// Unlike the Object argument of the credential methods, the TokenType is given its own
			// local reference, so it is deleted in finally along with the string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getToken_Ljava_lang_String_Lco_ravesocial_sdk_login_LoginProvider_TokenType_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getToken", "(Ljava/lang/String;Lco/ravesocial/sdk/login/LoginProvider$TokenType;)Ljava/lang/String;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetMergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Called from Java: converts the string and the completion listener, then runs the virtual
		/// MergeAccountWith.
		/// </summary>
		static void n_MergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MergeAccountWith (p0, p1);
		}

		/// <summary>
		/// Java signature: a String plus a completion listener, with a void result.
		/// </summary>
		[global::Android.Runtime.Register ("mergeAccountWith", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetMergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void MergeAccountWith (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "mergeAccountWith", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Both new local references are freed in finally, after either branch of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mergeAccountWith", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_registerWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_registerWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetRegisterWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_registerWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_registerWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_registerWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Called from Java with three object arguments. The Object argument is wrapped as a plain
		/// Java.Lang.Object, because its concrete Java type is not fixed by the signature.
		/// </summary>
		static void n_RegisterWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RegisterWithThirdPartyCredentials (p0, p1, p2);
		}

		/// <summary>
		/// Java signature: a String, any Object and a completion listener, with a void result.
		/// </summary>
		[global::Android.Runtime.Register ("registerWithThirdPartyCredentials", "(Ljava/lang/String;Ljava/lang/Object;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetRegisterWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void RegisterWithThirdPartyCredentials (string p0, global::Java.Lang.Object p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_registerWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_registerWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "registerWithThirdPartyCredentials", "(Ljava/lang/String;Ljava/lang/Object;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Only p0 and p2 get new local references. p1 goes through its existing handle, so it
			// is not deleted here and stays owned by its wrapper.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerWithThirdPartyCredentials", "(Ljava/lang/String;Ljava/lang/Object;Lco/ravesocial/sdk/RaveCompletionListener;)V"), new JValue (native_p0), new JValue (p1), new JValue (native_p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_signInWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_signInWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetSignInWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_signInWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_signInWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SignInWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_signInWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Called from Java: wraps the three arguments the same way as the register callback and
		/// runs the virtual SignInWithThirdPartyCredentials.
		/// </summary>
		static void n_SignInWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SignInWithThirdPartyCredentials (p0, p1, p2);
		}

		/// <summary>
		/// Same Java signature shape as registerWithThirdPartyCredentials: String, Object,
		/// completion listener, void.
		/// </summary>
		[global::Android.Runtime.Register ("signInWithThirdPartyCredentials", "(Ljava/lang/String;Ljava/lang/Object;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetSignInWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void SignInWithThirdPartyCredentials (string p0, global::Java.Lang.Object p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_signInWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_signInWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "signInWithThirdPartyCredentials", "(Ljava/lang/String;Ljava/lang/Object;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// As in RegisterWithThirdPartyCredentials, only the string and the listener become
			// local references to free. p1 is passed by its own handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_signInWithThirdPartyCredentials_Ljava_lang_String_Ljava_lang_Object_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "signInWithThirdPartyCredentials", "(Ljava/lang/String;Ljava/lang/Object;Lco/ravesocial/sdk/RaveCompletionListener;)V"), new JValue (native_p0), new JValue (p1), new JValue (native_p2));
			} finally {
				// Released in finally so a Java exception during sign-in still frees both
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Lets managed code call a Java object that implements the listener interface. The runtime
		/// builds this wrapper for such an object when it has no managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager$RaveThirdPartyListener", DoNotGenerateAcw=true)]
		internal class IRaveThirdPartyListenerInvoker : global::Java.Lang.Object, IRaveThirdPartyListener {
			/// <summary>
			/// Handle of the listener interface's Java class, looked up once when the type
			/// initialises and used by Validate for instance checks.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveAuthenticationManager$RaveThirdPartyListener");

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is owned by this instance
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs as part of the base constructor argument, so a handle of the wrong
			/// type is rejected before the base wrapper is built around it.
			/// </summary>
			public IRaveThirdPartyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class arrives as a local reference and is promoted to a global one, because
				// a local reference stops being valid once the current native frame ends. The
				// local copy is deleted straight away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the managed peer for the handle. That may be this invoker type or an
			/// existing managed implementation registered for the same Java object.
			/// </summary>
			public static IRaveThirdPartyListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRaveThirdPartyListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException naming the object's actual Java class when the handle is
			/// not an instance of the listener interface. Otherwise it returns the handle
			/// unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveAuthenticationManager.RaveThirdPartyListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose does
			/// not free it again. Then it lets the base class release the object's own handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRaveThirdPartyListenerInvoker); }
			}

			/// <summary>
			/// Returns the wrapped object's concrete class, so the onComplete method ID is resolved
			/// against that class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Delegate for Java calls to onComplete on a managed listener. It is referenced by
			/// name from the interface method's Register attribute.
			/// </summary>
			static Delegate cb_onComplete_ZLjava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_;
			static Delegate GetOnComplete_ZLjava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_Handler ()
			{
				if (cb_onComplete_ZLjava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ == null)
					cb_onComplete_ZLjava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr>) n_OnComplete_ZLjava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_);
				return cb_onComplete_ZLjava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_;
			}

			/// <summary>
			/// Receives onComplete from Java. The boolean arrives directly, the two strings are
			/// copied into .NET strings and the exception object is wrapped, then the managed
			/// listener's OnComplete runs.
			/// </summary>
			static void n_OnComplete_ZLjava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager.IRaveThirdPartyListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManager.IRaveThirdPartyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.RaveException p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1, p2, p3);
			}

			/// <summary>
			/// Per-instance method ID, because each invoker resolves onComplete on its own object's
			/// class rather than on a shared static class.
			/// </summary>
			IntPtr id_onComplete_ZLjava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_;
			/// <summary>
			/// Calls the wrapped Java listener's onComplete with a plain virtual JNI call, so the
			/// Java object's own implementation runs.
			/// </summary>
			public unsafe void OnComplete (bool p0, string p1, string p2, global::CO.Valmelia.Sdk.RaveException p3)
			{
				if (id_onComplete_ZLjava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
					id_onComplete_ZLjava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ZLjava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/RaveException;)V");
				// Both strings become local references freed in finally. p3 is passed through its
				// existing handle.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JNIEnv.CallVoidMethod (Handle, id_onComplete_ZLjava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

		}

		/// <summary>
		/// Managed listener exposed to Java under the registered class name, so a Java method
		/// expecting the listener can call back into C#. Each callback is raised through the
		/// Handler delegate.
		/// </summary>
		[global::Android.Runtime.Register ("mono/co/ravesocial/sdk/core/RaveAuthenticationManager_RaveThirdPartyListenerImplementor")]
		internal sealed class IRaveThirdPartyListenerImplementor : global::Java.Lang.Object, IRaveThirdPartyListener {
			/// <summary>
			/// Object reported as the sender of every event this instance raises.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance obtains a handle to a new instance of the registered Java class.
			/// FinishCreateInstance runs its no-argument constructor after the managed base
			/// constructor has taken that handle, so the Java object is completed only once its
			/// managed peer exists.
			/// </summary>
			public IRaveThirdPartyListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/ravesocial/sdk/core/RaveAuthenticationManager_RaveThirdPartyListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public multicast delegate. Several handlers can be combined into it, and when none
			/// is attached, callbacks are dropped.
			/// </summary>
			public EventHandler<RaveThirdPartyEventArgs> Handler;

			public void OnComplete (bool p0, string p1, string p2, global::CO.Valmelia.Sdk.RaveException p3)
			{
				// Copied to a local first, so a handler removed on another thread between the null
				// test and the call cannot leave a null delegate to invoke.
				var __h = Handler;
				if (__h != null)
					__h (sender, new RaveThirdPartyEventArgs (p0, p1, p2, p3));
			}

			/// <summary>
			/// Returns true when no handler is attached. It reads value.Handler directly, so value
			/// must not be null.
			/// </summary>
			internal static bool __IsEmpty (IRaveThirdPartyListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Carries the four onComplete values in the same order as the Java callback: a boolean,
		/// two strings and an exception object.
		/// </summary>
		public class RaveThirdPartyEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores the values once. The properties P0 to P3 expose them with getters only, so
			/// the arguments cannot be changed after construction.
			/// </summary>
			public RaveThirdPartyEventArgs (bool p0, string p1, string p2, global::CO.Valmelia.Sdk.RaveException p3)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}

			bool p0;
			public bool P0 {
				get { return p0; }
			}

			string p1;
			public string P1 {
				get { return p1; }
			}

			string p2;
			public string P2 {
				get { return p2; }
			}

			global::CO.Valmelia.Sdk.RaveException p3;
			public global::CO.Valmelia.Sdk.RaveException P3 {
				get { return p3; }
			}
		}

		/// <summary>
		/// Managed form of the Java listener interface. The attribute's third value names the
		/// invoker type used to wrap Java objects that implement it.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager$RaveThirdPartyListener", "", "CO.Ravesocial.Sdk.Core.RaveAuthenticationManager/IRaveThirdPartyListenerInvoker")]
		public interface IRaveThirdPartyListener : IJavaObject, IDisposable {

			/// <summary>
			/// Implementations receive the Java callback's four arguments already converted: the
			/// strings as .NET strings and the exception as a managed wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("onComplete", "(ZLjava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_ZLjava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.RaveAuthenticationManager/IRaveThirdPartyListenerInvoker, WellaVia")]
			void OnComplete (bool p0, string p1, string p2, global::CO.Valmelia.Sdk.RaveException p3);
		}

	}
}
