/*
 * Wraps a Java object that implements the mediation interstitial adapter interface, so managed
 * code can call its five methods through JNI. The constructor checks the object's type, then keeps
 * a global reference to its runtime class. Each public method looks up its JNI method ID against
 * that class on first use, caches it in an instance field and invokes it on Handle. The static n_
 * methods work the other way: they turn raw JNI handles into managed wrappers and forward the call
 * to the managed interface implementation, using delegates built once by the matching
 * Get...Handler method.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationInterstitialAdapter']"
	[Register ("com/google/android/gms/ads/mediation/MediationInterstitialAdapter", DoNotGenerateAcw=true)]
	internal class IMediationInterstitialAdapterInvoker : Java.Lang.Object, IMediationInterstitialAdapter {

		/// <summary>
		/// Resolved once when the type initializes and shared by all instances. Validate tests
		/// incoming handles against it, while class_ref holds each object's concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/mediation/MediationInterstitialAdapter");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. Method
		/// IDs are resolved against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers get the interface type back. The transfer
		/// argument decides whether the wrapper takes over the reference in handle.
		/// </summary>
		public static new IMediationInterstitialAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// Java interface is rejected before any wrapper state exists. The InvalidCastException
		/// names the object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.mediation.MediationInterstitialAdapter"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete means a repeated Dispose skips it instead of
		/// releasing the same global reference twice. The base Dispose runs afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMediationInterstitialAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only until the current native
			// frame returns. It is promoted to a global reference so later calls can use it, and
			// the local one is deleted at once to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Exposes to the Java.Lang.Object base the concrete class held in class_ref. This is zero
		/// once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMediationInterstitialAdapterInvoker); }
		}

		/// <summary>
		/// Built on the first request and then reused. The static field keeps the delegate
		/// reachable, so it is not collected while native code can still call through it.
		/// </summary>
		static Delegate cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// The Action has seven IntPtr parameters: the JNI environment, the receiving object and
		/// the five Java arguments.
		/// </summary>
		static Delegate GetRequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_Handler ()
		{
			if (cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ == null)
				cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_);
			return cb_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
		}

		static void n_RequestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			// Every handle is wrapped with DoNotTransfer because these references belong to the
			// calling native frame, not to the wrappers.
			Android.Gms.Ads.Mediation.IMediationInterstitialAdapter __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Context p0 = Java.Lang.Object.GetObject<Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationInterstitialListener p1 = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle p2 = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			Android.Gms.Ads.Mediation.IMediationAdRequest p3 = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationAdRequest> (native_p3, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle p4 = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Arguments reach the managed implementation in the Java signature's order: Context,
			// listener, Bundle, ad request, Bundle.
			__this.RequestInterstitialAd (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first RequestInterstitialAd call. It is kept per instance because it is
		/// looked up against this instance's class_ref.
		/// </summary>
		IntPtr id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationInterstitialAdapter']/method[@name='requestInterstitialAd' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.android.gms.ads.mediation.MediationInterstitialListener'] and parameter[3][@type='android.os.Bundle'] and parameter[4][@type='com.google.android.gms.ads.mediation.MediationAdRequest'] and parameter[5][@type='android.os.Bundle']]"
		public void RequestInterstitialAd (Android.Content.Context p0, Android.Gms.Ads.Mediation.IMediationInterstitialListener p1, Android.OS.Bundle p2, Android.Gms.Ads.Mediation.IMediationAdRequest p3, Android.OS.Bundle p4)
		{
			// The signature string must list the five parameter types in order, followed by V for
			// the void return; otherwise GetMethodID finds no matching method.
			if (id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ == IntPtr.Zero)
				id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/MediationInterstitialListener;Landroid/os/Bundle;Lcom/google/android/gms/ads/mediation/MediationAdRequest;Landroid/os/Bundle;)V");
			// Each argument is wrapped in a JValue in signature order. The call returns nothing,
			// so no result is converted.
			JNIEnv.CallVoidMethod (Handle, id_requestInterstitialAd_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_MediationInterstitialListener_Landroid_os_Bundle_Lcom_google_android_gms_ads_mediation_MediationAdRequest_Landroid_os_Bundle_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
		}

		/// <summary>
		/// Same lazy, cached delegate pattern, here for the parameterless showInterstitial.
		/// </summary>
		static Delegate cb_showInterstitial;
#pragma warning disable 0169
		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}

		/// <summary>
		/// Only the receiver needs converting, because showInterstitial takes no arguments.
		/// </summary>
		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationInterstitialAdapter __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}
#pragma warning restore 0169

		IntPtr id_showInterstitial;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationInterstitialAdapter']/method[@name='showInterstitial' and count(parameter)=0]"
		public void ShowInterstitial ()
		{
			// The signature ()V means no parameters and a void return. The ID is fetched once per
			// instance and reused.
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
			JNIEnv.CallVoidMethod (Handle, id_showInterstitial);
		}

		/// <summary>
		/// OnDestroy, OnPause and OnResume have the same shape as ShowInterstitial: a cached static
		/// delegate, a forwarding n_ method and a per-instance method ID.
		/// </summary>
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationInterstitialAdapter __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed implementation found for native__this; no arguments are
			// converted.
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		IntPtr id_onDestroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationInterstitialAdapter']/method[@name='onDestroy' and count(parameter)=0]"
		public void OnDestroy ()
		{
			// Cached in id_onDestroy, so repeated calls skip the lookup.
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDestroy);
		}

		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationInterstitialAdapter __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the pause call to the managed object found for native__this.
			__this.OnPause ();
		}
#pragma warning restore 0169

		IntPtr id_onPause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationInterstitialAdapter']/method[@name='onPause' and count(parameter)=0]"
		public void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			// Invoked on Handle, the wrapped Java object. The class reference is used only to
			// resolve the ID.
			JNIEnv.CallVoidMethod (Handle, id_onPause);
		}

		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			Android.Gms.Ads.Mediation.IMediationInterstitialAdapter __this = Java.Lang.Object.GetObject<Android.Gms.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}
#pragma warning restore 0169

		IntPtr id_onResume;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.mediation']/interface[@name='MediationInterstitialAdapter']/method[@name='onResume' and count(parameter)=0]"
		public void OnResume ()
		{
			// Same once-per-instance lookup as the other lifecycle methods, using the ()V
			// signature.
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onResume);
		}

	}

}
