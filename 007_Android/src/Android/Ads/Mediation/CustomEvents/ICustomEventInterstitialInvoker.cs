/*
 * Wraps a Java object that implements the CustomEventInterstitial interface so managed code can
 * call it through JNI. It also supplies the static entry points Java uses to reach a managed
 * implementation. Construction checks the handle's type, then keeps the object's runtime class as
 * a global reference. Each outbound method looks up its method ID on that class on first use,
 * packs its arguments and calls through JNI. Each inbound n_ method finds the managed object
 * behind the Java receiver and forwards the call to the matching interface method.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Ads.Mediation.CustomEvents {
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventInterstitial", DoNotGenerateAcw=true)]
	internal class ICustomEventInterstitialInvoker : Java.Lang.Object, ICustomEventInterstitial {
		/// <summary>
		/// Interface class, resolved when the type is first initialized and used only by Validate
		/// for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventInterstitial");
		/// <summary>
		/// Runtime class of the wrapped object, which may be a concrete implementing class rather
		/// than the interface. It is held as a global reference that this instance owns and frees
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle; the transfer flag says whether the caller's
		/// reference is handed over or only borrowed.
		/// </summary>
		public static ICustomEventInterstitial GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICustomEventInterstitial> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java type is rejected
		/// before any wrapper state is built. The exception names both the actual class and the
		/// expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.google.ads.mediation.customevent.CustomEventInterstitial"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion means a repeated Dispose does not delete the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICustomEventInterstitialInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame. It is
			// promoted to a global reference for the wrapper's lifetime, and the local one is
			// released at once.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the object's own runtime class, not the interface, as this wrapper's Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICustomEventInterstitialInvoker); }
		}
		/// <summary>
		/// Delegate for the Java-to-managed requestInterstitialAd entry point, created once and
		/// shared by all instances.
		/// </summary>
		static Delegate cb_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate on the first call and returns the cached one afterwards. The
		/// Action has eight IntPtr parameters: the JNI environment, the receiver and the six Java
		/// arguments.
		/// </summary>
		static Delegate GetRequestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ == null)
				cb_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_);
			return cb_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;
		}

		static void n_RequestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			// Every handle is borrowed from Java (DoNotTransfer), so no caller reference is taken
			// or freed. The two strings are copied into managed strings, the other arguments
			// become managed peers, and the call goes to the managed object behind the receiver.
			ICustomEventInterstitial __this = Java.Lang.Object.GetObject<ICustomEventInterstitial> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Android.Ads.Mediation.CustomEvents.ICustomEventInterstitialListener p0 = (Android.Ads.Mediation.CustomEvents.ICustomEventInterstitialListener) Java.Lang.Object.GetObject<Android.Ads.Mediation.CustomEvents.ICustomEventInterstitialListener> (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Android.App.Activity p1 = Java.Lang.Object.GetObject<Android.App.Activity> (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p2 = Android.Runtime.JNIEnv.GetString (native_p2, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p3 = Android.Runtime.JNIEnv.GetString (native_p3, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Android.Ads.Mediation.MediationAdRequest p4 = Java.Lang.Object.GetObject<Android.Ads.Mediation.MediationAdRequest> (native_p4, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p5 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p5, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RequestInterstitialAd (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because it is looked up on this object's runtime class; zero means
		/// not yet resolved.
		/// </summary>
		IntPtr id_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_;
		public void RequestInterstitialAd (Android.Ads.Mediation.CustomEvents.ICustomEventInterstitialListener p0, Android.App.Activity p1, string p2, string p3, Android.Ads.Mediation.MediationAdRequest p4, Java.Lang.Object p5)
		{
			// The JNI signature lists the six parameter types in order (listener, Activity,
			// String, String, MediationAdRequest, Object) and ends in V for a void return. The
			// __args array below must keep exactly this order and count.
			if (id_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/customevent/CustomEventInterstitialListener;Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lcom/google/ads/mediation/MediationAdRequest;Ljava/lang/Object;)V");
			// Managed strings have no Java handle, so new Java strings are created here as local
			// references. The object arguments already carry handles and are passed as they are.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue[] __args = new JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_requestInterstitialAd_Lcom_google_ads_mediation_customevent_CustomEventInterstitialListener_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lcom_google_ads_mediation_MediationAdRequest_Ljava_lang_Object_, __args);
			// Only the two strings created in this method are released; the object arguments'
			// references belong to their callers.
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Same lazy delegate pattern as above for showInterstitial. It takes no Java arguments, so
		/// the Action carries only the environment and receiver handles.
		/// </summary>
		static Delegate cb_showInterstitial;
#pragma warning disable 0169
		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}

		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEventInterstitial __this = Java.Lang.Object.GetObject<ICustomEventInterstitial> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}
#pragma warning restore 0169

		IntPtr id_showInterstitial;
		public void ShowInterstitial ()
		{
			// "()V" is the JNI signature for no parameters and a void return; the ID is looked up
			// on first use and then reused.
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_showInterstitial);
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Entry point for Java calls to destroy on a managed implementation; the receiver is
		/// resolved without taking ownership of its handle.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEventInterstitial __this = Java.Lang.Object.GetObject<ICustomEventInterstitial> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		IntPtr id_destroy;
		/// <summary>
		/// Only forwards destroy to the Java object through the same lookup-then-call sequence; it
		/// does not dispose this managed wrapper.
		/// </summary>
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_destroy);
		}

	}
}
