/*
 * Wraps a Java object that implements com.google.ads.mediation.MediationInterstitialAdapter so
 * managed code can call it, and routes calls made from Java back to a managed implementation.
 * Construction checks the handle's class, then keeps a global reference to the object's runtime
 * class. Every outbound call looks up a method ID on that class once, caches it, and invokes it
 * through JNIEnv. Each Java method also has a static n_ function, handed out through a lazily
 * built delegate, that turns raw JNI handles into managed wrappers and calls the interface member.
 * Dispose releases the class reference before the base releases the object.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Android.Ads.Mediation {
	[global::Android.Runtime.Register ("com/google/ads/mediation/MediationInterstitialAdapter", DoNotGenerateAcw=true)]
	class IMediationInterstitialAdapterInvoker
		: global::Java.Lang.Object, global::Android.Ads.Mediation.IMediationInterstitialAdapter {

		/// <summary>
		/// Global class reference shared by every instance and taken once when the type is first
		/// used. Validate tests handles against it, and nothing here releases it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/MediationInterstitialAdapter");
		/// <summary>
		/// Global reference to this object's runtime class, which can be an implementing class
		/// rather than the interface itself. All method IDs below are resolved against it; the
		/// constructor sets it and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle. The transfer value decides whether the
		/// handle's reference is taken over or left with the caller.
		/// </summary>
		public static global::Android.Ads.Mediation.IMediationInterstitialAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException, naming its real class, before any wrapper owns
		/// it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.MediationInterstitialAdapter"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base disposes the object handle. Zeroing it means a
		/// second Dispose skips the delete rather than freeing the same global reference twice.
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
			// GetObjectClass gives a local reference that is valid only in the current JNI frame.
			// It is promoted to a global one that lives as long as this wrapper, and the local
			// copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Exposes the runtime class and this invoker type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMediationInterstitialAdapterInvoker); }
		}

		/// <summary>
		/// Delegate for Java calls to requestInterstitialAd, built on the first request and shared
		/// by all instances.
		/// </summary>
		static Delegate cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this file calls this method. It returns the requestInterstitialAd entry
		/// delegate, wrapping the static function with JNINativeWrapper.CreateDelegate only the
		/// first time.
		/// </summary>
		static Delegate GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler ()
		{
			if (cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ == null)
				cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_);
			return cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		}

		/// <summary>
		/// Entry point when Java calls requestInterstitialAd on a managed object; the seven handles
		/// are the JNI environment, the receiver and the five Java parameters. Each handle is
		/// wrapped with DoNotTransfer because the references belong to the calling JNI frame. The
		/// server parameters and network extras arrive as plain Java.Lang.Object, matching how
		/// RequestInterstitialAd types them.
		/// </summary>
		static void n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Android.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Ads.Mediation.IMediationInterstitialListener p0 = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.Ads.Mediation.MediationAdRequest p3 = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.MediationAdRequest> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.RequestInterstitialAd (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first call resolves it against class_ref. Method
		/// IDs are not references, so Dispose has nothing to free for them.
		/// </summary>
		IntPtr id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		public void RequestInterstitialAd (global::Android.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Android.Ads.Mediation.MediationAdRequest p3, global::Java.Lang.Object p4)
		{
			if (id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ == IntPtr.Zero)
				id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V");
			// Only p2 and p4 get explicit local references, since they are plain Java.Lang.Object;
			// the other three go into JValue through their own handles. Both locals must stay
			// alive until CallVoidMethod returns, and they are deleted right after so repeated
			// calls do not accumulate local references.
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			IntPtr native_p4 = JNIEnv.ToLocalJniHandle (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (native_p4));
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p4);
		}


		static Delegate cb_showInterstitial;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the requestInterstitialAd handler, here for the parameterless
		/// showInterstitial.
		/// </summary>
		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}

		/// <summary>
		/// Java-to-managed entry for showInterstitial. It wraps the receiver without taking its
		/// reference, then calls ShowInterstitial.
		/// </summary>
		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}
#pragma warning restore 0169

		IntPtr id_showInterstitial;
		public void ShowInterstitial ()
		{
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_showInterstitial);
		}

		static Delegate cb_getAdditionalParametersType;
#pragma warning disable 0169
		static Delegate GetGetAdditionalParametersTypeHandler ()
		{
			if (cb_getAdditionalParametersType == null)
				cb_getAdditionalParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalParametersType);
			return cb_getAdditionalParametersType;
		}

		/// <summary>
		/// Entry for getAdditionalParametersType. The Class returned by the managed implementation
		/// becomes a new local reference that serves as the Java return value.
		/// </summary>
		static IntPtr n_GetAdditionalParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
		}
#pragma warning restore 0169

		IntPtr id_getAdditionalParametersType;
		public global::Java.Lang.Class AdditionalParametersType {
			get {
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
				// returned Class wrapper, which then owns its deletion.
				if (id_getAdditionalParametersType == IntPtr.Zero)
					id_getAdditionalParametersType = JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}


		static Delegate cb_getServerParametersType;
#pragma warning disable 0169
		static Delegate GetGetServerParametersTypeHandler ()
		{
			if (cb_getServerParametersType == null)
				cb_getServerParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerParametersType);
			return cb_getServerParametersType;
		}

		/// <summary>
		/// Works like the additional-parameters entry but returns the server parameters class.
		/// </summary>
		static IntPtr n_GetServerParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
		}
#pragma warning restore 0169

		IntPtr id_getServerParametersType;
		public global::Java.Lang.Class ServerParametersType {
			get {
				if (id_getServerParametersType == IntPtr.Zero)
					id_getServerParametersType = JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
			}
		}


		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Ads.Mediation.IMediationInterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Android.Ads.Mediation.IMediationInterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		IntPtr id_destroy;
		/// <summary>
		/// Calls the Java destroy method only. It neither disposes this wrapper nor releases
		/// class_ref; only Dispose does that.
		/// </summary>
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_destroy);
		}

	}
}
