/*
 * Wraps a second Java connect-plugin class with the same JNI pattern, pairing each outbound call
 * with an inbound handler that lets Java reach managed overrides. Outbound calls look up and cache
 * a method ID on class_ref, then call through Handle. Inbound calls go through a lazily created
 * delegate and a static n_ method that finds the managed instance. Besides the display and key
 * names and the connected ID, this class covers a token-caching call and two connection callbacks,
 * one taking a Bundle and one taking an int. Static caches are shared by every instance.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Plugin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.internal.plugin']/class[@name='RaveGplusConnectPlugin']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/plugin/RaveGplusConnectPlugin", DoNotGenerateAcw=true)]
	public partial class RaveGplusConnectPlugin : global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase {

		/// <summary>
		/// Register ties this to the Java field TOKEN_KEY. Its value differs from Type below, so
		/// the two are not interchangeable.
		/// </summary>
		[global::Android.Runtime.Register ("TOKEN_KEY")]
		public const string TokenKey = "Gplus";

		[global::Android.Runtime.Register ("TYPE")]
		public const string Type = "Google+";

		/// <summary>
		/// Caches the resolved Java class. class_ref passes it by ref, so FindClass reuses the
		/// stored reference.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/internal/plugin/RaveGplusConnectPlugin", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with GetType() in the getters to choose virtual dispatch for this exact type
		/// and nonvirtual dispatch for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveGplusConnectPlugin); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether the wrapper takes over
		/// javaReference.
		/// </summary>
		protected RaveGplusConnectPlugin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RaveGplusConnectPlugin () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing Handle means the Java peer was already made, so construction stops
			// there.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets a Java instance of its own Java type, built from
				// GetType(), so Java callbacks reach its overrides.
				if (GetType () != typeof (RaveGplusConnectPlugin)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is looked up once and cached. Only an exact
				// instance of this type uses it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getDisplayName;
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// Copies the managed DisplayName into a new Java string for the Java caller, leaving
		/// native__this with Java.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Plugin.RaveGplusConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Plugin.RaveGplusConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayName);
		}

		static IntPtr id_getDisplayName;
		public override unsafe string DisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.plugin']/class[@name='RaveGplusConnectPlugin']/method[@name='getDisplayName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				// A subclass takes the nonvirtual branch so that its own override is not entered
				// again. That branch looks up its method ID on every call.
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getKeyName;
		static Delegate GetGetKeyNameHandler ()
		{
			if (cb_getKeyName == null)
				cb_getKeyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyName);
			return cb_getKeyName;
		}

		/// <summary>
		/// Returns KeyName to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetKeyName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Plugin.RaveGplusConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Plugin.RaveGplusConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.KeyName);
		}

		static IntPtr id_getKeyName;
		public override unsafe string KeyName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.plugin']/class[@name='RaveGplusConnectPlugin']/method[@name='getKeyName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getKeyName", "()Ljava/lang/String;", "GetGetKeyNameHandler")]
			get {
				// Cached on first use. Zero means the method ID has not been looked up yet.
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
		/// The method returns void, so the delegate is an Action and not a Func.
		/// </summary>
		static Delegate cb_cacheToken_Ljava_lang_String_;
		static Delegate GetCacheToken_Ljava_lang_String_Handler ()
		{
			if (cb_cacheToken_Ljava_lang_String_ == null)
				cb_cacheToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CacheToken_Ljava_lang_String_);
			return cb_cacheToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string to a managed one without taking the reference, then passes it to
		/// the managed CacheToken.
		/// </summary>
		static void n_CacheToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Plugin.RaveGplusConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Plugin.RaveGplusConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CacheToken (p0);
		}

		[Register ("cacheToken", "(Ljava/lang/String;)V", "GetCacheToken_Ljava_lang_String_Handler")]
		public virtual unsafe void CacheToken (string p0)
		{
			if (id_cacheToken_Ljava_lang_String_ == IntPtr.Zero)
				id_cacheToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cacheToken", "(Ljava/lang/String;)V");
			// The local reference that NewString creates is deleted in the finally, even if
			// CallVoidMethod throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_cacheToken_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_cacheToken_Ljava_lang_String_;

		static Delegate cb_getConnectedId_Lco_valmelia_sdk_core_RaveUser_;
		static Delegate GetGetConnectedId_Lco_valmelia_sdk_core_RaveUser_Handler ()
		{
			if (cb_getConnectedId_Lco_valmelia_sdk_core_RaveUser_ == null)
				cb_getConnectedId_Lco_valmelia_sdk_core_RaveUser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnectedId_Lco_valmelia_sdk_core_RaveUser_);
			return cb_getConnectedId_Lco_valmelia_sdk_core_RaveUser_;
		}

		/// <summary>
		/// Wraps the user argument without ownership and returns the managed result as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetConnectedId_Lco_valmelia_sdk_core_RaveUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Plugin.RaveGplusConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Plugin.RaveGplusConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUser p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetConnectedId (p0));
			return __ret;
		}

		[Register ("getConnectedId", "(Lco/valmelia/sdk/core/RaveUser;)Ljava/lang/String;", "GetGetConnectedId_Lco_valmelia_sdk_core_RaveUser_Handler")]
		public virtual unsafe string GetConnectedId (global::CO.Valmelia.Sdk.Core.IRaveUser p0)
		{
			if (id_getConnectedId_Lco_valmelia_sdk_core_RaveUser_ == IntPtr.Zero)
				id_getConnectedId_Lco_valmelia_sdk_core_RaveUser_ = JNIEnv.GetMethodID (class_ref, "getConnectedId", "(Lco/valmelia/sdk/core/RaveUser;)Ljava/lang/String;");
			// The returned local string reference is converted and released by TransferLocalRef.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getConnectedId_Lco_valmelia_sdk_core_RaveUser_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getConnectedId_Lco_valmelia_sdk_core_RaveUser_;

		static Delegate cb_onConnected_Landroid_os_Bundle_;
		static Delegate GetOnConnected_Landroid_os_Bundle_Handler ()
		{
			if (cb_onConnected_Landroid_os_Bundle_ == null)
				cb_onConnected_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnected_Landroid_os_Bundle_);
			return cb_onConnected_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The Bundle is wrapped with DoNotTransfer, so the Java caller keeps its reference.
		/// </summary>
		static void n_OnConnected_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Plugin.RaveGplusConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Plugin.RaveGplusConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConnected (p0);
		}

		[Register ("onConnected", "(Landroid/os/Bundle;)V", "GetOnConnected_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnConnected (global::Android.OS.Bundle p0)
		{
			if (id_onConnected_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onConnected_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onConnected", "(Landroid/os/Bundle;)V");
			// The Bundle goes through a JValue as it is. Unlike CacheToken, no local reference is
			// created here, so nothing needs deleting.
			JNIEnv.CallVoidMethod (Handle, id_onConnected_Landroid_os_Bundle_, new JValue (p0));
		}

		static IntPtr id_onConnected_Landroid_os_Bundle_;

		static Delegate cb_onConnectionSuspended_I;
		static Delegate GetOnConnectionSuspended_IHandler ()
		{
			if (cb_onConnectionSuspended_I == null)
				cb_onConnectionSuspended_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnConnectionSuspended_I);
			return cb_onConnectionSuspended_I;
		}

		/// <summary>
		/// The int arrives by value, so apart from finding the managed instance nothing needs
		/// converting.
		/// </summary>
		static void n_OnConnectionSuspended_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::CO.Valmelia.Sdk.Internal.Plugin.RaveGplusConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Plugin.RaveGplusConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionSuspended (p0);
		}

		[Register ("onConnectionSuspended", "(I)V", "GetOnConnectionSuspended_IHandler")]
		public virtual unsafe void OnConnectionSuspended (int p0)
		{
			if (id_onConnectionSuspended_I == IntPtr.Zero)
				id_onConnectionSuspended_I = JNIEnv.GetMethodID (class_ref, "onConnectionSuspended", "(I)V");
			// The int is passed to Java through a JValue, and no references need releasing.
			JNIEnv.CallVoidMethod (Handle, id_onConnectionSuspended_I, new JValue (p0));
		}

		static IntPtr id_onConnectionSuspended_I;

	}
}
