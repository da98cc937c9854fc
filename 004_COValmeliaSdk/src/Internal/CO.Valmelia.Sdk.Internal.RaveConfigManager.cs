/*
 * Exposes a Java configuration manager object to managed code through JNI. Each public member
 * looks up its JNI method ID once, keeps it in a static field, and then calls into the Java object
 * behind Handle. The n_ methods carry calls the other way, from Java into managed overrides. They
 * are reached through the Get...Handler methods named in each Register attribute. All lookups
 * share one cached class reference, class_ref. Only ApplicationConfig checks whether the instance
 * is a managed subclass before it dispatches. The other three methods always make a virtual Java
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using CO.Valmelia.Sdk.Internal.Core;
using CO.Valmelia.Sdk.Core;
using CO.Valmelia.Sdk;
using Android.Content;

namespace CO.Valmelia.Sdk.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveConfigManager']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/RaveConfigManager", DoNotGenerateAcw=true)]
	public partial class RaveConfigManager : CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport {

		/// <summary>
		/// Holds the Java class reference for this type. FindClass fills it through the ref
		/// argument on the first read of class_ref and returns it on later reads, so every member
		/// shares one lookup. The new modifier hides the base type's field, so these lookups
		/// resolve this Java class and not the base class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/internal/RaveConfigManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base runtime which Java class and which
		/// managed type this binding level stands for. ApplicationConfig compares GetType() against
		/// ThresholdType to choose how it dispatches.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveConfigManager); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists instead of creating one.
		/// transfer says whether the wrapper takes over the passed reference or leaves it with the
		/// caller.
		/// </summary>
		protected RaveConfigManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveSessionMediator_;

		static Delegate cb_getApplicationConfig;
		/// <summary>
		/// Builds the delegate once and keeps it in a static field. Repeated registration then gets
		/// the same instance, and the delegate stays reachable for as long as native code may call
		/// it.
		/// </summary>
		static Delegate GetGetApplicationConfigHandler ()
		{
			if (cb_getApplicationConfig == null)
				cb_getApplicationConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationConfig);
			return cb_getApplicationConfig;
		}

		/// <summary>
		/// Runs when Java calls getApplicationConfig on an object whose managed peer handles it.
		/// native__this is wrapped with DoNotTransfer because that reference belongs to the calling
		/// JNI frame. The managed property's value goes back as a new local reference, which Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_GetApplicationConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.RaveConfigManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ApplicationConfig);
		}

		static IntPtr id_getApplicationConfig;
		public virtual unsafe global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration ApplicationConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveConfigManager']/method[@name='getApplicationConfig' and count(parameter)=0]"
			[Register ("getApplicationConfig", "()Lco/ravesocial/sdk/internal/RaveApplicationConfiguration;", "GetGetApplicationConfigHandler")]
			get {
				// The method ID stays valid while the class is loaded, so it is looked up once and
				// reused by every later call.
				if (id_getApplicationConfig == IntPtr.Zero)
					id_getApplicationConfig = JNIEnv.GetMethodID (class_ref, "getApplicationConfig", "()Lco/ravesocial/sdk/internal/RaveApplicationConfiguration;");
				try {

					// For a plain RaveConfigManager, GetType() equals ThresholdType, so an
					// ordinary virtual call runs and Java picks the override. For a managed
					// subclass that overrides this property and calls base, the types differ. The
					// nonvirtual call pinned to ThresholdClass then runs the Java body directly; a
					// virtual call would route back through n_GetApplicationConfig into the
					// override. That branch looks up its method ID on every call instead of
					// caching it. TransferLocalRef lets the wrapper take the returned local
					// reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration> (JNIEnv.CallObjectMethod (Handle, id_getApplicationConfig), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplicationConfig", "()Lco/ravesocial/sdk/internal/RaveApplicationConfiguration;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_checkIfUnzippedSkinExists_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_;
		static Delegate GetCheckIfUnzippedSkinExists_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_Handler ()
		{
			if (cb_checkIfUnzippedSkinExists_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ == null)
				cb_checkIfUnzippedSkinExists_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CheckIfUnzippedSkinExists_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_);
			return cb_checkIfUnzippedSkinExists_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_;
		}

		/// <summary>
		/// Both arguments are wrapped with DoNotTransfer because Java still owns those references.
		/// The managed result goes back unchanged as the JNI boolean.
		/// </summary>
		static bool n_CheckIfUnzippedSkinExists_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.RaveConfigManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckIfUnzippedSkinExists (p0, p1);
			return __ret;
		}

		[Register ("checkIfUnzippedSkinExists", "(Landroid/content/Context;Lco/valmelia/sdk/internal/RaveApplicationConfiguration$ConfigBundle;)Z", "GetCheckIfUnzippedSkinExists_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_Handler")]
		public virtual unsafe bool CheckIfUnzippedSkinExists (global::Android.Content.Context p0, global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle p1)
		{
			// The method ID is fetched once and cached in the static field declared after this
			// method.
			if (id_checkIfUnzippedSkinExists_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ == IntPtr.Zero)
				id_checkIfUnzippedSkinExists_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ = JNIEnv.GetMethodID (class_ref, "checkIfUnzippedSkinExists", "(Landroid/content/Context;Lco/valmelia/sdk/internal/RaveApplicationConfiguration$ConfigBundle;)Z");
			// This call has no ThresholdType check, so it is always dispatched virtually on the
			// Java object. Each argument is passed as a JValue that wraps its Java handle.
			return JNIEnv.CallBooleanMethod (Handle, id_checkIfUnzippedSkinExists_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_checkIfUnzippedSkinExists_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_;

		static Delegate cb_fetchConfigBundleMetadata_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetFetchConfigBundleMetadata_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_fetchConfigBundleMetadata_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_fetchConfigBundleMetadata_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchConfigBundleMetadata_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_fetchConfigBundleMetadata_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Forwards a Java call to the managed FetchConfigBundleMetadata. The listener reference is
		/// wrapped without taking ownership.
		/// </summary>
		static void n_FetchConfigBundleMetadata_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.RaveConfigManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchConfigBundleMetadata (p0);
		}

		[Register ("fetchConfigBundleMetadata", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetFetchConfigBundleMetadata_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void FetchConfigBundleMetadata (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_fetchConfigBundleMetadata_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_fetchConfigBundleMetadata_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "fetchConfigBundleMetadata", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The call is virtual and passes the listener as a JValue. The Java method returns
			// void, so the caller gets no value back from this call.
			JNIEnv.CallVoidMethod (Handle, id_fetchConfigBundleMetadata_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		static IntPtr id_fetchConfigBundleMetadata_Lco_ravesocial_sdk_RaveCompletionListener_;

		static Delegate cb_startSkinDownloading_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_;
		static Delegate GetStartSkinDownloading_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_Handler ()
		{
			if (cb_startSkinDownloading_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ == null)
				cb_startSkinDownloading_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartSkinDownloading_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_);
			return cb_startSkinDownloading_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_;
		}

		/// <summary>
		/// Same forwarding shape as the other callbacks: the object, Context and ConfigBundle are
		/// wrapped with DoNotTransfer before the managed method is called.
		/// </summary>
		static void n_StartSkinDownloading_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.RaveConfigManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartSkinDownloading (p0, p1);
		}

		[Register ("startSkinDownloading", "(Landroid/content/Context;Lco/valmelia/sdk/internal/RaveApplicationConfiguration$ConfigBundle;)V", "GetStartSkinDownloading_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_Handler")]
		public virtual unsafe void StartSkinDownloading (global::Android.Content.Context p0, global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle p1)
		{
			if (id_startSkinDownloading_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ == IntPtr.Zero)
				id_startSkinDownloading_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ = JNIEnv.GetMethodID (class_ref, "startSkinDownloading", "(Landroid/content/Context;Lco/valmelia/sdk/internal/RaveApplicationConfiguration$ConfigBundle;)V");
			// Dispatched virtually with no ThresholdType check. This matches
			// CheckIfUnzippedSkinExists and FetchConfigBundleMetadata, and differs from
			// ApplicationConfig.
			JNIEnv.CallVoidMethod (Handle, id_startSkinDownloading_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_startSkinDownloading_Landroid_content_Context_Lco_ravesocial_sdk_internal_RaveApplicationConfiguration_ConfigBundle_;

	}
}
