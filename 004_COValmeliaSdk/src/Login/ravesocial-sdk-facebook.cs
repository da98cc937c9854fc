/*
 * Bridges Java login-library interfaces into .NET for Android, so managed code can call Java
 * objects and Java can call managed ones. Each Invoker class wraps a Java object handle. Its
 * constructor checks the handle against the interface class and caches a global reference to the
 * object's runtime class. Each member then looks up its Java method ID once per instance and calls
 * it through JNIEnv. The static n_ methods run the other way: they resolve the managed object
 * behind a Java this pointer, forward the call, and have their delegates created once and cached.
 * The Implementor class is a Java-visible listener that turns its two callbacks into EventHandler
 * calls carrying the EventArgs types declared here.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Login {

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.login']/interface[@name='FacebookPluginFeatures']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/login/FacebookPluginFeatures", DoNotGenerateAcw=true)]
	internal class IFacebookPluginFeaturesInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Login.IFacebookPluginFeatures {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the constructor
		/// and released in Dispose, and every method-ID lookup in this class runs against it, so it
		/// must stay non-zero until disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle whose object does not
		/// implement the Java interface throws InvalidCastException before any wrapper state
		/// exists.
		/// </summary>
		public IFacebookPluginFeaturesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the concrete class of the Java object, which may be an
			// implementing class rather than the interface itself; JNI method lookups on it still
			// find the interface's methods.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// A local reference is valid only within the current native frame, so it is promoted
			// to a global one that outlives this constructor. The local one is then deleted so it
			// does not keep a local-reference slot.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The transfer argument decides whether the returned wrapper takes over ownership of the
		/// reference behind the handle.
		/// </summary>
		public static new global::CO.Valmelia.Sdk.Login.IFacebookPluginFeatures GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.IFacebookPluginFeatures> (handle, transfer);
		}

		/// <summary>
		/// Compares the instance with the statically found interface class. On a mismatch, the
		/// exception message names the Java class actually found next to the expected interface
		/// name, so the wrong type is visible in the error.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.login.FacebookPluginFeatures"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion makes a second Dispose skip DeleteGlobalRef instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base disposal deals with the wrapped object's own handle; the class reference is
			// separate and has already been freed above.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the cached runtime class here and this invoker's managed
		/// type below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFacebookPluginFeaturesInvoker); }
		}

		/// <summary>
		/// Created once per type. The static field keeps the delegate reachable while the type is
		/// loaded, and every later request gets the same instance.
		/// </summary>
		static Delegate cb_hasUnregisteredKeyHashError;
		/// <summary>
		/// Builds the Java-to-managed bridge on first request. The Func shape (env, this) to bool
		/// matches a Java method that takes no arguments and returns boolean.
		/// </summary>
		static Delegate GetHasUnregisteredKeyHashErrorHandler ()
		{
			if (cb_hasUnregisteredKeyHashError == null)
				cb_hasUnregisteredKeyHashError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasUnregisteredKeyHashError);
			return cb_hasUnregisteredKeyHashError;
		}

		/// <summary>
		/// Entry point when Java calls the method. DoNotTransfer leaves the Java caller owning the
		/// this reference, so the managed wrapper found for it does not free it. The result is
		/// whatever the managed property returns.
		/// </summary>
		static bool n_HasUnregisteredKeyHashError (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Login.IFacebookPluginFeatures __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.IFacebookPluginFeatures> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.HasUnregisteredKeyHashError;
		}

		/// <summary>
		/// Method ID cached per instance; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_hasUnregisteredKeyHashError;
		public bool HasUnregisteredKeyHashError {
			get {
				// The lookup happens on the first read only. "()Z" is the JNI signature for no
				// arguments and a boolean return. The call then runs on the wrapped Java object's
				// Handle.
				if (id_hasUnregisteredKeyHashError == IntPtr.Zero)
					id_hasUnregisteredKeyHashError = JNIEnv.GetMethodID (class_ref, "hasUnregisteredKeyHashError", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasUnregisteredKeyHashError);
			}
		}

		/// <summary>
		/// Resolved when the type is initialized, so it is ready before any constructor calls
		/// Validate. Every incoming handle is checked against this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/login/FacebookPluginFeatures");
	}
}
namespace CO.Valmelia.Sdk.Login {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.login']/interface[@name='GplusPluginFeatures']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/login/GplusPluginFeatures", DoNotGenerateAcw=true)]
	internal partial class IGplusPluginFeaturesInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Login.IGplusPluginFeatures {
		/// <summary>
		/// Global class reference with the same life cycle as in the invoker above: set in the
		/// constructor, used for every method-ID lookup in this class, freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The handle is validated before the base wrapper is built, then the runtime class is
		/// cached as a global reference and the local one is dropped.
		/// </summary>
		public IGplusPluginFeaturesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new global::CO.Valmelia.Sdk.Login.IGplusPluginFeatures GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.IGplusPluginFeatures> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the found class, when the handle does not implement
		/// this interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.login.GplusPluginFeatures"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the zeroing below make repeated Dispose calls free the class reference
			// at most once.
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGplusPluginFeaturesInvoker); }
		}

		static Delegate cb_hasPlayServicesError;
		/// <summary>
		/// Cached in a static field on first request, like the other handler factories; the
		/// delegate returns the managed boolean to Java.
		/// </summary>
		static Delegate GetHasPlayServicesErrorHandler ()
		{
			if (cb_hasPlayServicesError == null)
				cb_hasPlayServicesError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPlayServicesError);
			return cb_hasPlayServicesError;
		}

		/// <summary>
		/// Resolves the managed peer for the Java this reference without taking ownership, then
		/// reads its HasPlayServicesError value.
		/// </summary>
		static bool n_HasPlayServicesError (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Login.IGplusPluginFeatures __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.IGplusPluginFeatures> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.HasPlayServicesError;
		}

		IntPtr id_hasPlayServicesError;
		/// <summary>
		/// Each read calls into Java; only the method ID is cached, never the boolean result, so a
		/// changed Java state shows up on the next read.
		/// </summary>
		public bool HasPlayServicesError {
			get {
				if (id_hasPlayServicesError == IntPtr.Zero)
					id_hasPlayServicesError = JNIEnv.GetMethodID (class_ref, "hasPlayServicesError", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasPlayServicesError);
			}
		}

		static Delegate cb_hasUnregisteredKeyHashError;
		/// <summary>
		/// This interface also exposes hasUnregisteredKeyHashError, with its own per-type delegate
		/// cache separate from the invoker above.
		/// </summary>
		static Delegate GetHasUnregisteredKeyHashErrorHandler ()
		{
			if (cb_hasUnregisteredKeyHashError == null)
				cb_hasUnregisteredKeyHashError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasUnregisteredKeyHashError);
			return cb_hasUnregisteredKeyHashError;
		}

		static bool n_HasUnregisteredKeyHashError (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Login.IGplusPluginFeatures __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.IGplusPluginFeatures> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.HasUnregisteredKeyHashError;
		}

		IntPtr id_hasUnregisteredKeyHashError;
		/// <summary>
		/// Looked up lazily per instance against this object's class, with the same "()Z"
		/// signature.
		/// </summary>
		public bool HasUnregisteredKeyHashError {
			get {
				if (id_hasUnregisteredKeyHashError == IntPtr.Zero)
					id_hasUnregisteredKeyHashError = JNIEnv.GetMethodID (class_ref, "hasUnregisteredKeyHashError", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasUnregisteredKeyHashError);
			}
		}

		static Delegate cb_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// The Action shape takes env, this and three object references, matching the two strings
		/// and the listener that Java passes to a void method.
		/// </summary>
		static Delegate GetPostTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Reads both Java strings into managed strings without taking ownership of their
		/// references. It resolves the listener reference to its managed wrapper, then forwards all
		/// three in order.
		/// </summary>
		static void n_PostTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Login.IGplusPluginFeatures __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.IGplusPluginFeatures> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PostTextWithImage (p0, p1, p2);
		}

		IntPtr id_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/login/GplusPluginFeatures");

		IntPtr id_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Both strings become new Java strings held as local references. The listener goes in as a
		/// JValue built from its wrapper.
		/// </summary>
		public unsafe void PostTextWithImage (string p0, string p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			// The signature encodes two String arguments, one listener object and a void return;
			// the ID is resolved once per instance.
			if (id_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "postTextWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The try/finally deletes both string references even when the Java call throws, so
			// repeated calls do not build up local references.
			try {
				JNIEnv.CallVoidMethod (Handle, id_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
namespace CO.Valmelia.Sdk.Login {

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.login']/interface[@name='LoginHost']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/login/LoginHost", DoNotGenerateAcw=true)]
	internal partial class ILoginHostInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Login.ILoginHost {
		/// <summary>
		/// Global class reference owned by this invoker, used for the getLoginProvider and
		/// addLoginProvider lookups and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validation runs before the base wrapper is built; the runtime class is then cached as a
		/// global reference.
		/// </summary>
		public ILoginHostInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new global::CO.Valmelia.Sdk.Login.ILoginHost GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.ILoginHost> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object is not an instance of the interface class found at type
		/// initialization.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.login.LoginHost"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILoginHostInvoker); }
		}

		static Delegate cb_addLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_;
#pragma warning disable 0169
		/// <summary>
		/// The Action shape (env, this, provider) matches a void Java method with one object
		/// argument; the delegate is created on first request.
		/// </summary>
		static Delegate GetAddLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_Handler ()
		{
			if (cb_addLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_ == null)
				cb_addLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_);
			return cb_addLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_;
		}

		/// <summary>
		/// Resolves the provider handle to its managed LoginProvider without taking ownership and
		/// forwards it to AddLoginProvider on the resolved host.
		/// </summary>
		static void n_AddLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Login.ILoginHost __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.ILoginHost> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.LoginProvider p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.LoginProvider> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddLoginProvider (p0);
		}
#pragma warning restore 0169

		static Delegate cb_getLoginProvider_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func shape returns an IntPtr because the Java method returns an object reference.
		/// </summary>
		static Delegate GetGetLoginProvider_Ljava_lang_String_Handler ()
		{
			if (cb_getLoginProvider_Ljava_lang_String_ == null)
				cb_getLoginProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginProvider_Ljava_lang_String_);
			return cb_getLoginProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the managed result into a fresh local reference with ToLocalJniHandle; that
		/// reference is what Java receives as the return value.
		/// </summary>
		static IntPtr n_GetLoginProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Login.ILoginHost __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.ILoginHost> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLoginProvider (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_addLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_;
		IntPtr id_getLoginProvider_Ljava_lang_String_;
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/login/LoginHost");

		/// <summary>
		/// Sends the name as a new local Java string and wraps the returned Java object as a
		/// LoginProvider.
		/// </summary>
		public unsafe global::CO.Valmelia.Sdk.Login.LoginProvider GetLoginProvider (string p0)
		{
			if (id_getLoginProvider_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginProvider_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginProvider", "(Ljava/lang/String;)Lco/valmelia/sdk/login/LoginProvider;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
				// returned wrapper, so the wrapper, not this method, releases it.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.LoginProvider> (JNIEnv.CallObjectMethod (Handle, id_getLoginProvider_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument string is freed in finally, whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		IntPtr id_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_;
		/// <summary>
		/// Passes the provider through a JValue built from its wrapper. No local references are
		/// created here, so nothing needs cleanup.
		/// </summary>
		public unsafe void AddLoginProvider (global::CO.Valmelia.Sdk.Login.LoginProvider p0)
		{
			if (id_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_ == IntPtr.Zero)
				id_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_ = JNIEnv.GetMethodID (class_ref, "addLoginProvider", "(Lco/valmelia/sdk/login/LoginProvider;)V");
			JNIEnv.CallVoidMethod (Handle, id_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_, new JValue (p0));
		}
	}

}
namespace CO.Valmelia.Sdk.Login {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.login']/interface[@name='LoginProviderCallbackListener']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/login/LoginProviderCallbackListener", DoNotGenerateAcw=true)]
	internal partial class ILoginProviderCallbackListenerInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Login.ILoginProviderCallbackListener {
		/// <summary>
		/// Global class reference used for the onLoginResult and onProfileRetrieved lookups;
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Same construction order as the other invokers: validate, build the base wrapper, then
		/// cache the class globally.
		/// </summary>
		public ILoginProviderCallbackListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new global::CO.Valmelia.Sdk.Login.ILoginProviderCallbackListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.ILoginProviderCallbackListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the found class when the handle is not a login
		/// callback listener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.login.LoginProviderCallbackListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILoginProviderCallbackListenerInvoker); }
		}

		static Delegate cb_onLoginResult_Lco_ravesocial_sdk_login_LoginProvider_Lco_ravesocial_sdk_login_LoginProvider_LoginResult_Lco_ravesocial_sdk_login_LoginProvider_PostLoginResult_;
		/// <summary>
		/// Five-pointer Action shape: env, this, and the provider, login result and post-login
		/// result references.
		/// </summary>
		static Delegate GetOnLoginResult_Lco_ravesocial_sdk_login_LoginProvider_Lco_ravesocial_sdk_login_LoginProvider_LoginResult_Lco_ravesocial_sdk_login_LoginProvider_PostLoginResult_Handler ()
		{
			if (cb_onLoginResult_Lco_ravesocial_sdk_login_LoginProvider_Lco_ravesocial_sdk_login_LoginProvider_LoginResult_Lco_ravesocial_sdk_login_LoginProvider_PostLoginResult_ == null)
				cb_onLoginResult_Lco_ravesocial_sdk_login_LoginProvider_Lco_ravesocial_sdk_login_LoginProvider_LoginResult_Lco_ravesocial_sdk_login_LoginProvider_PostLoginResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoginResult_Lco_ravesocial_sdk_login_LoginProvider_Lco_ravesocial_sdk_login_LoginProvider_LoginResult_Lco_ravesocial_sdk_login_LoginProvider_PostLoginResult_);
			return cb_onLoginResult_Lco_ravesocial_sdk_login_LoginProvider_Lco_ravesocial_sdk_login_LoginProvider_LoginResult_Lco_ravesocial_sdk_login_LoginProvider_PostLoginResult_;
		}

		/// <summary>
		/// Resolves all three arguments without ownership, in this order: the provider, its nested
		/// LoginResult, then PostLoginResult. Forwards them in that same order.
		/// </summary>
		static void n_OnLoginResult_Lco_ravesocial_sdk_login_LoginProvider_Lco_ravesocial_sdk_login_LoginProvider_LoginResult_Lco_ravesocial_sdk_login_LoginProvider_PostLoginResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Login.ILoginProviderCallbackListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.ILoginProviderCallbackListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.LoginProvider p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.LoginProvider> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.LoginProvider.LoginResult p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.LoginProvider.LoginResult> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.LoginProvider.PostLoginResult p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.LoginProvider.PostLoginResult> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnLoginResult (p0, p1, p2);
		}

		static Delegate cb_onProfileRetrieved_Lco_ravesocial_sdk_login_LoginProviderProfile_;
		/// <summary>
		/// Three-pointer Action shape for a void callback that carries one profile object.
		/// </summary>
		static Delegate GetOnProfileRetrieved_Lco_ravesocial_sdk_login_LoginProviderProfile_Handler ()
		{
			if (cb_onProfileRetrieved_Lco_ravesocial_sdk_login_LoginProviderProfile_ == null)
				cb_onProfileRetrieved_Lco_ravesocial_sdk_login_LoginProviderProfile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProfileRetrieved_Lco_ravesocial_sdk_login_LoginProviderProfile_);
			return cb_onProfileRetrieved_Lco_ravesocial_sdk_login_LoginProviderProfile_;
		}

		/// <summary>
		/// Resolves the profile reference to its managed wrapper without taking ownership, then
		/// forwards it.
		/// </summary>
		static void n_OnProfileRetrieved_Lco_ravesocial_sdk_login_LoginProviderProfile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Login.ILoginProviderCallbackListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.ILoginProviderCallbackListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.LoginProviderProfile p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.LoginProviderProfile> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnProfileRetrieved (p0);
		}

		IntPtr id_onLoginResult_Lco_ravesocial_sdk_login_LoginProvider_Lco_ravesocial_sdk_login_LoginProvider_LoginResult_Lco_ravesocial_sdk_login_LoginProvider_PostLoginResult_;
		IntPtr id_onProfileRetrieved_Lco_ravesocial_sdk_login_LoginProviderProfile_;
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/login/LoginProviderCallbackListener");

		IntPtr id_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_;
		/// <summary>
		/// Passes the profile through a JValue; the method ID is resolved once per instance.
		/// </summary>
		public unsafe void OnProfileRetrieved (global::CO.Valmelia.Sdk.Login.LoginProviderProfile p0)
		{
			if (id_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_ == IntPtr.Zero)
				id_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_ = JNIEnv.GetMethodID (class_ref, "onProfileRetrieved", "(Lco/valmelia/sdk/login/LoginProviderProfile;)V");
			JNIEnv.CallVoidMethod (Handle, id_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_, new JValue (p0));
		}

		IntPtr id_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_;
		/// <summary>
		/// Sends the three arguments as JValues in provider, login-result, post-login-result order,
		/// matching the JNI signature looked up below.
		/// </summary>
		public unsafe void OnLoginResult (global::CO.Valmelia.Sdk.Login.LoginProvider p0, global::CO.Valmelia.Sdk.Login.LoginProvider.LoginResult p1, global::CO.Valmelia.Sdk.Login.LoginProvider.PostLoginResult p2)
		{
			if (id_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_ == IntPtr.Zero)
				id_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_ = JNIEnv.GetMethodID (class_ref, "onLoginResult", "(Lco/valmelia/sdk/login/LoginProvider;Lco/valmelia/sdk/login/LoginProvider$LoginResult;Lco/valmelia/sdk/login/LoginProvider$PostLoginResult;)V");
			JNIEnv.CallVoidMethod (Handle, id_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_, new JValue (p0), new JValue (p1), new JValue (p2));
		}
	}
}
namespace CO.Valmelia.Sdk.Login {
	/// <summary>
	/// Carries the three OnLoginResult arguments to event subscribers. P0, P1 and P2 return the
	/// same references that were passed in, in the same order.
	/// </summary>
	public class LoginResultEventArgs : global::System.EventArgs {

		public LoginResultEventArgs (global::CO.Valmelia.Sdk.Login.LoginProvider p0, global::CO.Valmelia.Sdk.Login.LoginProvider.LoginResult p1, global::CO.Valmelia.Sdk.Login.LoginProvider.PostLoginResult p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::CO.Valmelia.Sdk.Login.LoginProvider p0;
		public global::CO.Valmelia.Sdk.Login.LoginProvider P0 {
			get { return p0; }
		}

		global::CO.Valmelia.Sdk.Login.LoginProvider.LoginResult p1;
		public global::CO.Valmelia.Sdk.Login.LoginProvider.LoginResult P1 {
			get { return p1; }
		}

		global::CO.Valmelia.Sdk.Login.LoginProvider.PostLoginResult p2;
		public global::CO.Valmelia.Sdk.Login.LoginProvider.PostLoginResult P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Carries the single profile argument of OnProfileRetrieved to subscribers through P0.
	/// </summary>
	public class ProfileRetrievedEventArgs : global::System.EventArgs {

		public ProfileRetrievedEventArgs (global::CO.Valmelia.Sdk.Login.LoginProviderProfile p0)
		{
			this.p0 = p0;
		}

		global::CO.Valmelia.Sdk.Login.LoginProviderProfile p0;
		public global::CO.Valmelia.Sdk.Login.LoginProviderProfile P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Managed listener with a Java peer. Java calls its two interface methods, and each one raises
	/// the matching handler field with the stored sender.
	/// </summary>
	[global::Android.Runtime.Register ("mono/co/ravesocial/sdk/login/LoginProviderCallbackListenerImplementor")]
	internal sealed class ILoginProviderCallbackListenerImplementor : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Login.ILoginProviderCallbackListener {

		/// <summary>
		/// Object passed as the sender of every raised event; set once in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// The base receives a new Java instance handle from StartCreateInstance for the
		/// no-argument constructor "()V" and takes ownership of its local reference.
		/// </summary>
		public ILoginProviderCallbackListenerImplementor (object sender)
			: base (
				Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/ravesocial/sdk/login/LoginProviderCallbackListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes construction of the Java object on the handle the base now holds, with the
			// same "()V" signature, before the sender is stored.
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// True only when neither handler field has a subscriber. For example, once the last
		/// OnLoginResult and OnProfileRetrieved handlers are removed, both fields are null.
		/// </summary>
		internal static bool __IsEmpty (ILoginProviderCallbackListenerImplementor value)
		{
			return value.OnLoginResultHandler == null && value.OnProfileRetrievedHandler == null;
		}

		/// <summary>
		/// Public delegate field, so subscribers are added and removed by combining delegates
		/// directly on it.
		/// </summary>
		public System.EventHandler<global::CO.Valmelia.Sdk.Login.LoginResultEventArgs> OnLoginResultHandler;
		#pragma warning disable 0169
		public void OnLoginResult (CO.Valmelia.Sdk.Login.LoginProvider p0, CO.Valmelia.Sdk.Login.LoginProvider.LoginResult p1, CO.Valmelia.Sdk.Login.LoginProvider.PostLoginResult p2)
		{
			// The handler is copied to a local first, so it cannot become null between the check
			// and the call. With no subscriber, the callback does nothing and builds no event
			// args.
			System.EventHandler<LoginResultEventArgs> __h = OnLoginResultHandler;
			if (__h != null)
				__h (sender, new LoginResultEventArgs (p0, p1, p2));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Handler raised by OnProfileRetrieved; together with the field above, it decides what
		/// __IsEmpty reports.
		/// </summary>
		public System.EventHandler<global::CO.Valmelia.Sdk.Login.ProfileRetrievedEventArgs> OnProfileRetrievedHandler;
		#pragma warning disable 0169
		public void OnProfileRetrieved (CO.Valmelia.Sdk.Login.LoginProviderProfile p0)
		{
			// Same copy-then-check step; the profile is wrapped in ProfileRetrievedEventArgs only
			// when a subscriber exists.
			System.EventHandler<ProfileRetrievedEventArgs> __h = OnProfileRetrievedHandler;
			if (__h != null)
				__h (sender, new ProfileRetrievedEventArgs (p0));
		}
		#pragma warning restore 0169
	}

}
namespace CO.Valmelia.Sdk.Login {

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.login']/interface[@name='RaveProviderShareRequestsListener']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/login/RaveProviderShareRequestsListener", DoNotGenerateAcw=true)]
	internal partial class IRaveProviderShareRequestsListenerInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Login.IRaveProviderShareRequestsListener {
		/// <summary>
		/// Global class reference used for the onComplete lookup and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validates the handle first, then caches the object's runtime class as a global
		/// reference.
		/// </summary>
		public IRaveProviderShareRequestsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new global::CO.Valmelia.Sdk.Login.IRaveProviderShareRequestsListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.IRaveProviderShareRequestsListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the found class when the handle is not a
		/// share-requests listener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.login.RaveProviderShareRequestsListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveProviderShareRequestsListenerInvoker); }
		}

		static Delegate cb_onComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		/// <summary>
		/// The Action shape carries env, this, two list references and one exception reference to a
		/// void method.
		/// </summary>
		static Delegate GetOnComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_onComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == null)
				cb_onComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_);
			return cb_onComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Wraps the two Java lists as IList&lt;string&gt; through JavaList without taking
		/// ownership. Resolves the exception reference to its managed wrapper, then calls
		/// OnComplete with all three.
		/// </summary>
		static void n_OnComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Login.IRaveProviderShareRequestsListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.IRaveProviderShareRequestsListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1, p2);
		}

		IntPtr id_onComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/login/RaveProviderShareRequestsListener");

		IntPtr id_onComplete_Ljava_util_List_Ljava_util_List_Lco_valmelia_sdk_RaveException_;
		/// <summary>
		/// Converts both managed lists into Java list references before the call and releases them
		/// afterward.
		/// </summary>
		public unsafe void OnComplete (global::System.Collections.Generic.IList<string> p0, global::System.Collections.Generic.IList<string> p1, global::CO.Valmelia.Sdk.RaveException p2)
		{
			if (id_onComplete_Ljava_util_List_Ljava_util_List_Lco_valmelia_sdk_RaveException_ == IntPtr.Zero)
				id_onComplete_Ljava_util_List_Ljava_util_List_Lco_valmelia_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/util/List;Ljava/util/List;Lco/valmelia/sdk/RaveException;)V");
			// Each managed list becomes a local Java list reference; both are deleted in finally,
			// whether the call succeeds or throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				// The exception argument goes over through its wrapper, while the lists use the
				// local handles made above.
				JNIEnv.CallVoidMethod (Handle, id_onComplete_Ljava_util_List_Ljava_util_List_Lco_valmelia_sdk_RaveException_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}

}
namespace CO.Valmelia.Sdk.Login {
	/// <summary>
	/// Carries the two string lists and the exception from OnComplete. They are kept by reference,
	/// so changes made to a list through one holder are visible through every other holder.
	/// </summary>
	public class RaveProviderShareRequestsEventArgs : global::System.EventArgs {

		public RaveProviderShareRequestsEventArgs (global::System.Collections.Generic.IList<string> p0, global::System.Collections.Generic.IList<string> p1, global::CO.Valmelia.Sdk.RaveException p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::System.Collections.Generic.IList<string> p0;
		public global::System.Collections.Generic.IList<string> P0 {
			get { return p0; }
		}

		global::System.Collections.Generic.IList<string> p1;
		public global::System.Collections.Generic.IList<string> P1 {
			get { return p1; }
		}

		global::CO.Valmelia.Sdk.RaveException p2;
		public global::CO.Valmelia.Sdk.RaveException P2 {
			get { return p2; }
		}
	}
}
