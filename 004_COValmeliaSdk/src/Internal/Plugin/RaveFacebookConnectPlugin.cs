/*
 * Wraps a Java connect-plugin class so managed code can call its members through JNI, and so Java
 * can call managed overrides back. Each member pairs two paths. The outbound path looks up and
 * caches a method ID, makes a JNI call on Handle, and converts the result to a managed string,
 * bool or wrapper. The inbound path lazily builds a delegate, which the Register attribute names,
 * whose static n_ method finds the managed instance and calls the managed member. Static fields
 * hold the class handle, method IDs and delegates, and every instance shares them. ThresholdType
 * and ThresholdClass decide whether the getters dispatch virtually or nonvirtually.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Plugin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.internal.plugin']/class[@name='RaveFacebookConnectPlugin']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/plugin/RaveFacebookConnectPlugin", DoNotGenerateAcw=true)]
	public partial class RaveFacebookConnectPlugin : global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase {

		/// <summary>
		/// Register ties this constant to the Java static field TOKEN_KEY. It holds the same text
		/// as Type below.
		/// </summary>
		[global::Android.Runtime.Register ("TOKEN_KEY")]
		public const string TokenKey = "Facebook";

		[global::Android.Runtime.Register ("TYPE")]
		public const string Type = "Facebook";

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. class_ref passes it by
		/// ref, so later reads reuse it and skip a new lookup.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the base type's class_ref, so this type's method IDs are looked
		/// up on this Java class and not on the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/internal/plugin/RaveFacebookConnectPlugin", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters compare GetType() with ThresholdType. If the object is exactly this type,
		/// they call virtually. If it is a managed subclass, they call nonvirtually against this
		/// class, so a subclass override that reached here through base is not entered again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveFacebookConnectPlugin); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected RaveFacebookConnectPlugin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RaveFacebookConnectPlugin () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, for instance when Java created
			// the object first, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from GetType(). The Java object
				// then has the subclass's own Java type, and Java calls reach the subclass's
				// overrides.
				if (GetType () != typeof (RaveFacebookConnectPlugin)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only an exact instance of this type reaches this step. It looks up the
				// constructor ID once and reuses it afterwards.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// SetHandle has to store the new reference before FinishCreateInstance runs the
				// constructor on it. TransferLocalRef lets the wrapper take over the local
				// reference that StartCreateInstance returned.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Created the first time the runtime asks for the getDisplayName handler, then returned
		/// unchanged on every later request.
		/// </summary>
		static Delegate cb_getDisplayName;
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// Runs when Java calls getDisplayName on an object that has a managed peer. DoNotTransfer
		/// leaves native__this with Java. The managed DisplayName is copied into a new Java string,
		/// which becomes the return value.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Plugin.RaveFacebookConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Plugin.RaveFacebookConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayName);
		}

		static IntPtr id_getDisplayName;
		public override unsafe string DisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.plugin']/class[@name='RaveFacebookConnectPlugin']/method[@name='getDisplayName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				// The cached ID serves only the virtual branch. The nonvirtual branch below looks
				// up its ID against ThresholdClass on every call.
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				try {

					// Both branches get back a local string reference. GetString with
					// TransferLocalRef converts it and releases it, so no local references build
					// up over repeated calls.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_hasPublishPermission;
		static Delegate GetHasPublishPermissionHandler ()
		{
			if (cb_hasPublishPermission == null)
				cb_hasPublishPermission = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPublishPermission);
			return cb_hasPublishPermission;
		}

		/// <summary>
		/// A bool goes back to Java as is, so unlike the string handlers there is no reference to
		/// create.
		/// </summary>
		static bool n_HasPublishPermission (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Plugin.RaveFacebookConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Plugin.RaveFacebookConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPublishPermission;
		}

		static IntPtr id_hasPublishPermission;
		/// <summary>
		/// Protected and virtual, so only subclasses and the Java callback reach it. It uses the
		/// same virtual or nonvirtual choice as DisplayName.
		/// </summary>
		protected virtual unsafe bool HasPublishPermission {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.plugin']/class[@name='RaveFacebookConnectPlugin']/method[@name='hasPublishPermission' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasPublishPermission", "()Z", "GetHasPublishPermissionHandler")]
			get {
				if (id_hasPublishPermission == IntPtr.Zero)
					id_hasPublishPermission = JNIEnv.GetMethodID (class_ref, "hasPublishPermission", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasPublishPermission);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasPublishPermission", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Follows the same lazy, single-creation pattern as the other handler delegates, here for
		/// getKeyName.
		/// </summary>
		static Delegate cb_getKeyName;
		static Delegate GetGetKeyNameHandler ()
		{
			if (cb_getKeyName == null)
				cb_getKeyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyName);
			return cb_getKeyName;
		}

		static IntPtr n_GetKeyName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Plugin.RaveFacebookConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Plugin.RaveFacebookConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.KeyName);
		}

		static IntPtr id_getKeyName;
		public override unsafe string KeyName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.plugin']/class[@name='RaveFacebookConnectPlugin']/method[@name='getKeyName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getKeyName", "()Ljava/lang/String;", "GetGetKeyNameHandler")]
			get {
				if (id_getKeyName == IntPtr.Zero)
					id_getKeyName = JNIEnv.GetMethodID (class_ref, "getKeyName", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKeyName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the four-argument callback: JNI environment, this, a string and a listener,
		/// returning an object reference.
		/// </summary>
		static Delegate cb_createCompletionCallback_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate GetCreateCompletionCallback_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_createCompletionCallback_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_createCompletionCallback_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateCompletionCallback_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_createCompletionCallback_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// p0 is copied into a managed string without taking the Java reference. p1 is wrapped as a
		/// listener. ToLocalJniHandle turns the managed result into a local reference that Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_CreateCompletionCallback_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Plugin.RaveFacebookConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Plugin.RaveFacebookConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateCompletionCallback (p0, p1));
			return __ret;
		}

		[Register ("createCompletionCallback", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)Ljava/lang/Object;", "GetCreateCompletionCallback_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe global::Java.Lang.Object CreateCompletionCallback (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			// Like the other members, the ID is looked up once on class_ref and cached in the
			// static field declared after this method.
			if (id_createCompletionCallback_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_createCompletionCallback_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "createCompletionCallback", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)Ljava/lang/Object;");
			// NewString creates a local reference that this method owns. The finally deletes it
			// whether the Java call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// p1 goes into a JValue as it is. The returned local reference is wrapped with
				// TransferLocalRef, so the wrapper takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createCompletionCallback_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_createCompletionCallback_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;

		static Delegate cb_getConnectedId_Lco_valmelia_sdk_core_RaveUser_;
		static Delegate GetGetConnectedId_Lco_valmelia_sdk_core_RaveUser_Handler ()
		{
			if (cb_getConnectedId_Lco_valmelia_sdk_core_RaveUser_ == null)
				cb_getConnectedId_Lco_valmelia_sdk_core_RaveUser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnectedId_Lco_valmelia_sdk_core_RaveUser_);
			return cb_getConnectedId_Lco_valmelia_sdk_core_RaveUser_;
		}

		/// <summary>
		/// The user argument is wrapped without taking its reference. The managed result is copied
		/// into a new Java string that Java receives.
		/// </summary>
		static IntPtr n_GetConnectedId_Lco_valmelia_sdk_core_RaveUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Plugin.RaveFacebookConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Plugin.RaveFacebookConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUser p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetConnectedId (p0));
			return __ret;
		}

		[Register ("getConnectedId", "(Lco/valmelia/sdk/core/RaveUser;)Ljava/lang/String;", "GetGetConnectedId_Lco_valmelia_sdk_core_RaveUser_Handler")]
		public virtual unsafe string GetConnectedId (global::CO.Valmelia.Sdk.Core.IRaveUser p0)
		{
			// Uses the same once-only ID lookup as the other methods. The returned local string
			// reference is converted and then released by TransferLocalRef.
			if (id_getConnectedId_Lco_valmelia_sdk_core_RaveUser_ == IntPtr.Zero)
				id_getConnectedId_Lco_valmelia_sdk_core_RaveUser_ = JNIEnv.GetMethodID (class_ref, "getConnectedId", "(Lco/valmelia/sdk/core/RaveUser;)Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getConnectedId_Lco_valmelia_sdk_core_RaveUser_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getConnectedId_Lco_valmelia_sdk_core_RaveUser_;

	}
}
