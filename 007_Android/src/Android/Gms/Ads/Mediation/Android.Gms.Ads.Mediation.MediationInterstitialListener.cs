/*
 * Wraps a Java object implementing the mediation interstitial listener interface, so managed code
 * can deliver six ad callbacks to it through JNI, and Java can deliver the same callbacks to a
 * managed implementation. Each callback carries an IMediationInterstitialAdapter as its first
 * argument, and the failure callback adds an int. Construction validates the handle and keeps the
 * object's runtime class as a global reference. Public methods resolve and cache method IDs
 * against that class on first use, and Dispose frees it. Each n_ method converts raw handles to
 * managed wrappers before forwarding.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation {

	/// <summary>
	/// Binds this invoker to the Java interface name. DoNotGenerateAcw means no Java callable
	/// wrapper is generated for it.
	/// </summary>
	[Register ("com/google/android/gms/ads/mediation/MediationInterstitialListener", DoNotGenerateAcw=true)]
	internal class IMediationInterstitialListenerInvoker : Java.Lang.Object, IMediationInterstitialListener {

		/// <summary>
		/// Looked up once when the type initializes and shared by every instance for the Validate
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/MediationInterstitialListener");

		/// <summary>
		/// Instance-owned global reference to the concrete Java class of the wrapped listener,
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the wrapper typed as the listener interface. The transfer argument decides
		/// whether the wrapper takes ownership of the reference in handle.
		/// </summary>
		public static new IMediationInterstitialListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor stores the handle, so an object of another Java
		/// type never becomes a listener wrapper. The exception names the object's real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.mediation.MediationInterstitialListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a repeated Dispose skips the delete. After
		/// that, the base Dispose runs.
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
			// Handle is already set by the base constructor here, so its class can be queried. The
			// local reference is exchanged for a global one that stays valid after this native
			// frame returns, then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the class held in class_ref, which is zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Names this invoker as the managed type paired with ThresholdClass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IMediationInterstitialListenerInvoker); }
		}

		/// <summary>
		/// Cached delegate for the onAdClicked callback. It is created on the first request and
		/// kept reachable by this static field.
		/// </summary>
		static Delegate cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// The Action takes three IntPtrs: the JNI environment, the listener receiving the call and
		/// the adapter argument.
		/// </summary>
		static Delegate GetOnAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_);
			return cb_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		}

		static void n_OnAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are wrapped without taking ownership, because the native caller's frame
			// owns those references.
			Android.Gms.Ads.Mediation.IMediationInterstitialListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0 = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed listener with the converted adapter.
			__this.OnAdClicked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved against class_ref on the first OnAdClicked call and reused for the life of this
		/// wrapper.
		/// </summary>
		IntPtr id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationInterstitialListener']/method[@name='onAdClicked' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.mediation.MediationInterstitialAdapter']]"
		public void OnAdClicked (Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			// The signature names one adapter parameter and a void return. If it does not match
			// the Java method, the lookup fails.
			if (id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V");
			// Passes the adapter as a single JValue to the wrapped listener Handle.
			JNIEnv.CallVoidMethod (Handle, id_onAdClicked_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Same caching pattern as onAdClicked, here for onAdClosed.
		/// </summary>
		static Delegate cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
#pragma warning disable 0169
		static Delegate GetOnAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_);
			return cb_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		}

		static void n_OnAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Ads.Mediation.IMediationInterstitialListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0 = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the receiver and the adapter, then calls OnAdClosed on the managed
			// listener.
			__this.OnAdClosed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationInterstitialListener']/method[@name='onAdClosed' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.mediation.MediationInterstitialAdapter']]"
		public void OnAdClosed (Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			// Fetched once per instance. The signature matches onAdClicked's, so only the method
			// name tells the two lookups apart.
			if (id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdClosed", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onAdClosed_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}

		static Delegate cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I;
#pragma warning disable 0169
		/// <summary>
		/// The Action adds an int after the three IntPtrs, matching the int that onAdFailedToLoad
		/// receives.
		/// </summary>
		static Delegate GetOnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_IHandler ()
		{
			if (cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I == null)
				cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I);
			return cb_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I;
		}

		/// <summary>
		/// The int arrives by value and passes straight through; only the two object handles need
		/// converting. For example, a Java call with 3 reaches OnAdFailedToLoad with p1 equal to 3.
		/// </summary>
		static void n_OnAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Android.Gms.Ads.Mediation.IMediationInterstitialListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0 = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFailedToLoad (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationInterstitialListener']/method[@name='onAdFailedToLoad' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.ads.mediation.MediationInterstitialAdapter'] and parameter[2][@type='int']]"
		public void OnAdFailedToLoad (Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0, int p1)
		{
			if (id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I == IntPtr.Zero)
				id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I = JNIEnv.GetMethodID (class_ref, "onAdFailedToLoad", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;I)V");
			// p1 is wrapped as an int JValue after the adapter, so both line up with the
			// signature.
			JNIEnv.CallVoidMethod (Handle, id_onAdFailedToLoad_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_I, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Cached delegate for onAdLeftApplication, built the same way as the other single-adapter
		/// callbacks.
		/// </summary>
		static Delegate cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
#pragma warning disable 0169
		static Delegate GetOnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_);
			return cb_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		}

		static void n_OnAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Ads.Mediation.IMediationInterstitialListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0 = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the callback after wrapping both handles without taking ownership.
			__this.OnAdLeftApplication (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationInterstitialListener']/method[@name='onAdLeftApplication' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.mediation.MediationInterstitialAdapter']]"
		public void OnAdLeftApplication (Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			// Lazy per-instance lookup, skipped on every call after the first.
			if (id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdLeftApplication", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onAdLeftApplication_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Delegate for onAdLoaded, created once and held in this static field.
		/// </summary>
		static Delegate cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
#pragma warning disable 0169
		static Delegate GetOnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_);
			return cb_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		}

		static void n_OnAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Ads.Mediation.IMediationInterstitialListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0 = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the converted adapter to the managed listener's OnAdLoaded.
			__this.OnAdLoaded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationInterstitialListener']/method[@name='onAdLoaded' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.mediation.MediationInterstitialAdapter']]"
		public void OnAdLoaded (Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			// Resolved against this instance's class_ref with the single-adapter void signature.
			if (id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V");
			JNIEnv.CallVoidMethod (Handle, id_onAdLoaded_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}

		/// <summary>
		/// Delegate for onAdOpened, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
#pragma warning disable 0169
		static Delegate GetOnAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_Handler ()
		{
			if (cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == null)
				cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_);
			return cb_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		}

		static void n_OnAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Android.Gms.Ads.Mediation.IMediationInterstitialListener __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0 = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed OnAdOpened after converting the receiver and the adapter.
			__this.OnAdOpened (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationInterstitialListener']/method[@name='onAdOpened' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.mediation.MediationInterstitialAdapter']]"
		public void OnAdOpened (Android.Gms.Ads.Mediation.IMediationInterstitialAdapter p0)
		{
			// Fetched on the first OnAdOpened call and cached for later calls.
			if (id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ == IntPtr.Zero)
				id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onAdOpened", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdapter;)V");
			// Invokes onAdOpened on the wrapped Java listener, passing the adapter as its only
			// argument.
			JNIEnv.CallVoidMethod (Handle, id_onAdOpened_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdapter_, new JValue (p0));
		}

	}

}
