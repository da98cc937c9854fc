/*
 * Wraps a Java object that implements the banner listener interface, so .NET code can call it
 * through IMediationBannerListener. The constructor checks the handle against the interface class
 * and keeps a global reference to the object's own class. Each public On... method looks up its
 * Java method ID on that class the first time, caches it in an instance field, and calls it with
 * the arguments packed as JValues. The static n_On... methods run in the other direction: as
 * native callbacks, they resolve the receiver and arguments to managed objects and forward to the
 * interface method. The Get...Handler methods build and cache the delegates for those callbacks.
 * Dispose releases the class reference.
 */
namespace Android.Ads.Mediation {
	using System;
	using Android.Runtime;

	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw=true means no Java callable
	/// wrapper is generated for it, since it only wraps existing Java objects.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationBannerListener", DoNotGenerateAcw=true)]
	internal class IMediationBannerListenerInvoker : Java.Lang.Object, IMediationBannerListener, IJavaObject, IDisposable {

		/// <summary>
		/// Class reference for the Java interface, looked up once during type initialization and
		/// used only by Validate to type-check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/MediationBannerListener");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, taken in the constructor and
		/// released in Dispose; all method IDs are resolved against it, and it is IntPtr.Zero after
		/// disposal.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Returns the managed object for the handle as IMediationBannerListener, applying the
		/// given ownership transfer; static new hides the inherited GetObject.
		/// </summary>
		public static new IMediationBannerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMediationBannerListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object is not an instance of the
		/// interface is rejected with InvalidCastException naming its actual class; a matching
		/// handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.MediationBannerListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference at most once, because the field is zeroed after
		/// deletion and a second Dispose skips it; the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base constructor argument, so the type check happens before the
		/// handle is stored. The object's class comes back as a local reference. It is promoted to
		/// a global reference so it stays valid across calls, and the local reference is deleted at
		/// once.
		/// </summary>
		public IMediationBannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Exposes the stored class reference to the base class; it is IntPtr.Zero once disposed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMediationBannerListenerInvoker); }
		}

		/// <summary>
		/// Delegate for the native onClick callback, shared by all instances and created on first
		/// request.
		/// </summary>
		static Delegate cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnClick... with JNINativeWrapper.CreateDelegate the first time, then returns the
		/// cached delegate on later calls.
		/// </summary>
		static Delegate GetOnClick_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Native entry for onClick: resolves the receiver to its managed listener and the adapter
		/// handle to a managed adapter, both with DoNotTransfer so the JNI references stay with
		/// their caller, then calls OnClick on the listener.
		/// </summary>
		static void n_OnClick_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMediationBannerListener __this = global::Java.Lang.Object.GetObject<Android.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<Android.Ads.Mediation.IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onClick method ID; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_;
		/// <summary>
		/// On the first call, looks up onClick on the class from the constructor using the
		/// signature for one adapter argument and a void return, then calls it on the wrapped
		/// object; later calls reuse the cached ID.
		/// </summary>
		public unsafe void OnClick (global::Android.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onClick_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Delegate for the native onDismissScreen callback, created once and shared.
		/// </summary>
		static Delegate cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-and-cache as the onClick handler getter, around n_OnDismissScreen....
		/// </summary>
		static Delegate GetOnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Native entry for onDismissScreen: resolves the receiver and adapter without taking
		/// ownership and forwards to OnDismissScreen.
		/// </summary>
		static void n_OnDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMediationBannerListener __this = global::Java.Lang.Object.GetObject<Android.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<Android.Ads.Mediation.IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onDismissScreen method ID, zero until first use.
		/// </summary>
		IntPtr id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		/// <summary>
		/// Resolves onDismissScreen once per instance against class_ref, then invokes it with the
		/// adapter wrapped in a JValue.
		/// </summary>
		public unsafe void OnDismissScreen (global::Android.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onDismissScreen_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Delegate for the native onFailedToReceiveAd callback, created once and shared.
		/// </summary>
		static Delegate cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type takes four IntPtr values because this callback carries an error code
		/// after the adapter.
		/// </summary>
		static Delegate GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler ()
		{
			if (cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == null)
				cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_);
			return cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		}

		/// <summary>
		/// Native entry for onFailedToReceiveAd; both Java arguments arrive as object handles.
		/// </summary>
		static void n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IMediationBannerListener __this = global::Java.Lang.Object.GetObject<Android.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<Android.Ads.Mediation.IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The error code is a Java object, so it is resolved to the managed ErrorCode wrapper
			// by handle in the same way as the adapter.
			global::Android.Ads.AdRequest.ErrorCode p1 = global::Java.Lang.Object.GetObject<Android.Ads.AdRequest.ErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onFailedToReceiveAd method ID, zero until first use.
		/// </summary>
		IntPtr id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		/// <summary>
		/// The JNI signature names the error code as AdRequest$ErrorCode because JNI separates a
		/// nested class from its outer class with $; a mismatch would make the lookup fail.
		/// </summary>
		public unsafe void OnFailedToReceiveAd (global::Android.Ads.Mediation.IMediationBannerAdapter p0, global::Android.Ads.AdRequest.ErrorCode p1)
		{
			if (id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == IntPtr.Zero)
				id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V");
			// Both arguments are passed in declaration order, adapter first, to match the
			// signature.
			JNIEnv.CallVoidMethod  (Handle, id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationBannerAdapter_Lcom_google_ads_AdRequest_ErrorCode_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate for the native onLeaveApplication callback, created once and shared.
		/// </summary>
		static Delegate cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-and-cache as the other handler getters, around n_OnLeaveApplication....
		/// </summary>
		static Delegate GetOnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Native entry for onLeaveApplication: resolves the receiver and adapter without taking
		/// ownership and forwards to OnLeaveApplication.
		/// </summary>
		static void n_OnLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMediationBannerListener __this = global::Java.Lang.Object.GetObject<Android.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<Android.Ads.Mediation.IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onLeaveApplication method ID, zero until first use.
		/// </summary>
		IntPtr id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_;
		/// <summary>
		/// Resolves onLeaveApplication once per instance against class_ref, then invokes it with
		/// the adapter.
		/// </summary>
		public unsafe void OnLeaveApplication (global::Android.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onLeaveApplication_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Delegate for the native onPresentScreen callback, created once and shared.
		/// </summary>
		static Delegate cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-and-cache as the other handler getters, around n_OnPresentScreen....
		/// </summary>
		static Delegate GetOnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Native entry for onPresentScreen: resolves the receiver and adapter without taking
		/// ownership and forwards to OnPresentScreen.
		/// </summary>
		static void n_OnPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMediationBannerListener __this = global::Java.Lang.Object.GetObject<Android.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<Android.Ads.Mediation.IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onPresentScreen method ID, zero until first use.
		/// </summary>
		IntPtr id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_;
		/// <summary>
		/// Resolves onPresentScreen once per instance against class_ref, then invokes it with the
		/// adapter.
		/// </summary>
		public unsafe void OnPresentScreen (global::Android.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onPresentScreen_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Delegate for the native onReceivedAd callback, created once and shared.
		/// </summary>
		static Delegate cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-and-cache as the other handler getters, around n_OnReceivedAd....
		/// </summary>
		static Delegate GetOnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_Handler ()
		{
			if (cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ == null)
				cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_);
			return cb_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;
		}

		/// <summary>
		/// Native entry for onReceivedAd: resolves the receiver and adapter without taking
		/// ownership and forwards to OnReceivedAd.
		/// </summary>
		static void n_OnReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMediationBannerListener __this = global::Java.Lang.Object.GetObject<Android.Ads.Mediation.IMediationBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Ads.Mediation.IMediationBannerAdapter p0 = global::Java.Lang.Object.GetObject<Android.Ads.Mediation.IMediationBannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedAd (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onReceivedAd method ID, zero until first use.
		/// </summary>
		IntPtr id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_;
		/// <summary>
		/// Resolves onReceivedAd once per instance against class_ref, then invokes it with the
		/// adapter; the Java name is onReceivedAd, matching the managed method.
		/// </summary>
		public unsafe void OnReceivedAd (global::Android.Ads.Mediation.IMediationBannerAdapter p0)
		{
			if (id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ == IntPtr.Zero)
				id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onReceivedAd", "(Lcom/google/ads/mediation/MediationBannerAdapter;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onReceivedAd_Lcom_google_ads_mediation_MediationBannerAdapter_, new JValue (p0));
		}
	}
}
