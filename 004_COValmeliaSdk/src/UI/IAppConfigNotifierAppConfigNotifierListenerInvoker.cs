/*
 * Wraps a Java object that implements the listener interface so managed code can call it. It also
 * holds the static entry points through which Java calls reach a managed implementation.
 * Managed-to-Java calls fetch a method ID on first use from class_ref and invoke it through JNI.
 * class_ref is a global reference to the object's own class, taken in the constructor and released
 * in Dispose. Java-to-managed calls arrive at the n_ methods, which resolve the managed object and
 * its arguments and forward them to the interface method.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.ui']/interface[@name='IAppConfigNotifier.AppConfigNotifierListener']"
	[Register ("co/valmelia/sdk/ui/IAppConfigNotifier$AppConfigNotifierListener", DoNotGenerateAcw=true)]
	internal class IAppConfigNotifierAppConfigNotifierListenerInvoker : Java.Lang.Object, IAppConfigNotifierAppConfigNotifierListener {

		/// <summary>
		/// Resolved once when the type is initialized; Validate uses it to check every handle
		/// passed to the constructor.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/ui/IAppConfigNotifier$AppConfigNotifierListener");
		IntPtr class_ref;

		public static new IAppConfigNotifierAppConfigNotifierListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAppConfigNotifierAppConfigNotifierListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle, so an object of the wrong Java
		/// type throws InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.ui.IAppConfigNotifier.AppConfigNotifierListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deleting it makes a repeated Dispose skip the delete instead
			// of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAppConfigNotifierAppConfigNotifierListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, so it is promoted to a global reference
			// that is kept until Dispose, and the local one is freed at once.
			IntPtr t = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (t);
			JNIEnv.DeleteLocalRef (t);
		}

		/// <summary>
		/// Returns the object's concrete class rather than the interface class, so method lookups
		/// go against the actual implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAppConfigNotifierAppConfigNotifierListenerInvoker); }
		}


		static Delegate cb_configSyncFail_ILjava_lang_String_;
		IntPtr id_configSyncFail_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_ConfigSyncFail_ILjava_lang_String_ with JNINativeWrapper.CreateDelegate once and
		/// reuses the cached delegate on later calls.
		/// </summary>
		static Delegate GetConfigSyncFail_ILjava_lang_String_Handler ()
		{
			if (cb_configSyncFail_ILjava_lang_String_ == null)
				cb_configSyncFail_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ConfigSyncFail_ILjava_lang_String_);
			return cb_configSyncFail_ILjava_lang_String_;
		}

		/// <summary>
		/// DoNotTransfer leaves ownership of the incoming references with the caller; the Java
		/// string is converted to a managed string before it is forwarded.
		/// </summary>
		static void n_ConfigSyncFail_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IAppConfigNotifierAppConfigNotifierListener __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.IAppConfigNotifierAppConfigNotifierListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ConfigSyncFail (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_onUpdateApplicationConfig_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_;
		IntPtr id_onUpdateApplicationConfig_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_;
#pragma warning disable 0169
		static Delegate GetOnUpdateApplicationConfig_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_Handler ()
		{
			if (cb_onUpdateApplicationConfig_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ == null)
				cb_onUpdateApplicationConfig_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUpdateApplicationConfig_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_);
			return cb_onUpdateApplicationConfig_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_;
		}

		static void n_OnUpdateApplicationConfig_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAppConfigNotifierAppConfigNotifierListener __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.IAppConfigNotifierAppConfigNotifierListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The configuration argument is wrapped as a managed object without taking ownership
			// of its reference.
			CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateApplicationConfig (p0);
		}
#pragma warning restore 0169

		public unsafe void OnUpdateApplicationConfig (global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration p0)
		{
			// The method ID is cached per instance, because it is looked up on this object's own
			// class_ref.
			if (id_onUpdateApplicationConfig_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ == IntPtr.Zero)
				id_onUpdateApplicationConfig_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ = JNIEnv.GetMethodID (class_ref, "onUpdateApplicationConfig", "(Lco/valmelia/sdk/internal/RaveApplicationConfiguration;)V");
			JNIEnv.CallVoidMethod (Handle, id_onUpdateApplicationConfig_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_, new JValue (p0));
		}

		public unsafe void ConfigSyncFail (int p0, string p1)
		{
			if (id_configSyncFail_ILjava_lang_String_ == IntPtr.Zero)
				id_configSyncFail_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "configSyncFail", "(ILjava/lang/String;)V");
			// The managed string becomes a JNI local reference for the call, and finally frees it
			// even if the Java method throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_configSyncFail_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
