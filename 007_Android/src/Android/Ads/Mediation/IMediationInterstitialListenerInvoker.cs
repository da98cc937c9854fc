/*
 * Lets managed code call a Java com.google.ads.mediation.MediationInterstitialListener, and lets
 * Java call a managed one. Each of its five callbacks reports an interstitial adapter event: ad
 * received, ad failed with an error code, screen presented, screen dismissed, or application left.
 * The wrapper checks the handle's class on construction, keeps a global reference to the object's
 * runtime class for method lookups, and releases it on Dispose. Outbound calls resolve and cache a
 * method ID per instance and pass the adapter as a JNI argument, plus the error code for failures.
 * Inbound calls arrive through static n_ functions that wrap the raw handles and call the managed
 * listener.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Android.Ads.Mediation {
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationInterstitialListener", DoNotGenerateAcw=true)]
	class IMediationInterstitialListenerInvoker
		: global::Java.Lang.Object, global::Android.Ads.Mediation.IMediationInterstitialListener {

		/// <summary>
		/// Shared global reference to the listener interface class; in this file, only Validate
		/// uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/MediationInterstitialListener");
		/// <summary>
		/// Per-instance global reference to the object's runtime class. Every method lookup below
		/// uses it, and Dispose frees and zeroes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw handle as a managed listener. The base reuses an existing wrapper where it
		/// finds one.
		/// </summary>
		public static global::Android.Ads.Mediation.IMediationInterstitialListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialListener> (handle, transfer);
		}

		/// <summary>
		/// Checked within the base-constructor call, so a handle of the wrong class throws
		/// InvalidCastException, naming its real class, before the wrapper takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.MediationInterstitialListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference first and zeroes it, so a repeated Dispose causes no double
		/// delete. The base then releases the object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMediationInterstitialListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class handle from GetObjectClass is local to the current JNI frame. It is copied
			// to a global reference for later calls, and the local one is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Lets the Java.Lang.Object base see the runtime class and this invoker type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMediationInterstitialListenerInvoker); }
		}

		/// <summary>
		/// Lazily created delegate for Java calls to onDismissScreen, shared by all instances.
		/// </summary>
		static Delegate cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the onDismissScreen entry delegate, creating it on the first request; nothing in
		/// this file calls it.
		/// </summary>
		static Delegate GetOnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Java-to-managed entry for onDismissScreen. It wraps the receiver and the adapter with
		/// DoNotTransfer, since the caller's JNI frame owns both references, and then calls
		/// OnDismissScreen.
		/// </summary>
		static void n_OnDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Ads.Mediation.IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first OnDismissScreen call looks up the method ID on class_ref.
		/// </summary>
		IntPtr id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// The adapter goes through JValue using its existing handle, so no local reference is
		/// created or freed here.
		/// </summary>
		public void OnDismissScreen (global::Android.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			if (id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDismissScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}


		static Delegate cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern, for the two-argument onFailedToReceiveAd callback.
		/// </summary>
		static Delegate GetOnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_Handler ()
		{
			if (cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == null)
				cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_);
			return cb_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		}

		/// <summary>
		/// Entry for onFailedToReceiveAd. The error code arrives as an object handle of
		/// AdRequest$ErrorCode and is wrapped without ownership, like the adapter, before the
		/// managed call.
		/// </summary>
		static void n_OnFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Android.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Ads.Mediation.IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Ads.AdRequest.ErrorCode p1 = global::Java.Lang.Object.GetObject<global::Android.Ads.AdRequest.ErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_;
		/// <summary>
		/// In the JNI signature the nested ErrorCode class is written AdRequest$ErrorCode. Both
		/// arguments travel as the handles of their existing wrappers.
		/// </summary>
		public void OnFailedToReceiveAd (global::Android.Ads.Mediation.IMediationInterstitialAdapter p0, global::Android.Ads.AdRequest.ErrorCode p1)
		{
			if (id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ == IntPtr.Zero)
				id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_ = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;Lcom/google/ads/AdRequest$ErrorCode;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailedToReceiveAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Lcom_google_ads_AdRequest_ErrorCode_, new JValue (p0), new JValue (p1));
		}


		static Delegate cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the other handlers, here for onLeaveApplication.
		/// </summary>
		static Delegate GetOnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership and forwards them to OnLeaveApplication.
		/// </summary>
		static void n_OnLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Ads.Mediation.IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Resolves onLeaveApplication once per instance, then calls it with the adapter.
		/// </summary>
		public void OnLeaveApplication (global::Android.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			if (id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLeaveApplication_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}


		static Delegate cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation, here for onPresentScreen.
		/// </summary>
		static Delegate GetOnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership and forwards them to OnPresentScreen.
		/// </summary>
		static void n_OnPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Ads.Mediation.IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Resolves onPresentScreen once per instance, then calls it with the adapter.
		/// </summary>
		public void OnPresentScreen (global::Android.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			if (id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPresentScreen_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}


		static Delegate cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation, here for onReceivedAd.
		/// </summary>
		static Delegate GetOnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_);
			return cb_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership and forwards them to OnReceivedAd.
		/// </summary>
		static void n_OnReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Ads.Mediation.IMediationInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Ads.Mediation.IMediationInterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedAd (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_;
		/// <summary>
		/// Resolves onReceivedAd once per instance, then calls it with the adapter; no local
		/// references are created.
		/// </summary>
		public void OnReceivedAd (global::Android.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			if (id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onReceivedAd", "(Lcom/google/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceivedAd_Lcom_google_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}

	}
}
