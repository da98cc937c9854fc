/*
 * Lets managed code drive a Java CustomEventListener, the four-callback listener for dismiss,
 * failure, leaving the application and presenting, through JNI. It also gives Java static n_ entry
 * points for reaching a managed implementation. The constructor checks the handle against the
 * interface, then keeps the object's runtime class as a global reference that Dispose releases.
 * Outbound callbacks resolve their method IDs on that class on first use. Inbound ones find the
 * managed object behind the Java receiver and forward the call.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Ads.Mediation.CustomEvents {
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventListener", DoNotGenerateAcw=true)]
	internal class ICustomEventListenerInvoker : Java.Lang.Object, ICustomEventListener {
		/// <summary>
		/// Resolved once at type initialization and used only by Validate's instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventListener");
		IntPtr class_ref;

		public static ICustomEventListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICustomEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle; an object that does not implement
		/// the interface throws InvalidCastException naming both classes.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.google.ads.mediation.customevent.CustomEventListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is owned here, so it is deleted only once and zeroed before
		/// the base disposes the object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICustomEventListenerInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so class_ref outlives the
			// current JNI frame; the local copy is freed immediately.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICustomEventListenerInvoker); }
		}

		/// <summary>
		/// Static, so the wrapped delegate is built once for all instances, when it is first
		/// requested.
		/// </summary>
		static Delegate cb_onDismissScreen;
#pragma warning disable 0169
		static Delegate GetOnDismissScreenHandler ()
		{
			if (cb_onDismissScreen == null)
				cb_onDismissScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDismissScreen);
			return cb_onDismissScreen;
		}

		/// <summary>
		/// The receiver handle is borrowed (DoNotTransfer), so the lookup neither takes nor
		/// releases the Java reference.
		/// </summary>
		static void n_OnDismissScreen (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEventListener __this = Java.Lang.Object.GetObject<ICustomEventListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance after the first call and looked up on this object's own class.
		/// </summary>
		IntPtr id_onDismissScreen;
		public void OnDismissScreen ()
		{
			// JNI signature "()V" means no parameters and a void return, matching all four
			// callbacks here.
			if (id_onDismissScreen == IntPtr.Zero)
				id_onDismissScreen = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onDismissScreen);
		}

		static Delegate cb_onFailedToReceiveAd;
#pragma warning disable 0169
		static Delegate GetOnFailedToReceiveAdHandler ()
		{
			if (cb_onFailedToReceiveAd == null)
				cb_onFailedToReceiveAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFailedToReceiveAd);
			return cb_onFailedToReceiveAd;
		}

		static void n_OnFailedToReceiveAd (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEventListener __this = Java.Lang.Object.GetObject<ICustomEventListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnFailedToReceiveAd ();
		}
#pragma warning restore 0169

		IntPtr id_onFailedToReceiveAd;
		public void OnFailedToReceiveAd ()
		{
			if (id_onFailedToReceiveAd == IntPtr.Zero)
				id_onFailedToReceiveAd = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onFailedToReceiveAd);
		}

		static Delegate cb_onLeaveApplication;
#pragma warning disable 0169
		static Delegate GetOnLeaveApplicationHandler ()
		{
			if (cb_onLeaveApplication == null)
				cb_onLeaveApplication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLeaveApplication);
			return cb_onLeaveApplication;
		}

		static void n_OnLeaveApplication (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEventListener __this = Java.Lang.Object.GetObject<ICustomEventListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication ();
		}
#pragma warning restore 0169

		IntPtr id_onLeaveApplication;
		public void OnLeaveApplication ()
		{
			if (id_onLeaveApplication == IntPtr.Zero)
				id_onLeaveApplication = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "()V");
			// Same lookup-then-call sequence as OnDismissScreen.
			JNIEnv.CallVoidMethod  (Handle, id_onLeaveApplication);
		}

		static Delegate cb_onPresentScreen;
#pragma warning disable 0169
		static Delegate GetOnPresentScreenHandler ()
		{
			if (cb_onPresentScreen == null)
				cb_onPresentScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPresentScreen);
			return cb_onPresentScreen;
		}

		static void n_OnPresentScreen (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEventListener __this = Java.Lang.Object.GetObject<ICustomEventListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Each callback keeps its own ID field, so looking up one method does not resolve the
		/// others.
		/// </summary>
		IntPtr id_onPresentScreen;
		public void OnPresentScreen ()
		{
			if (id_onPresentScreen == IntPtr.Zero)
				id_onPresentScreen = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPresentScreen);
		}

	}
}
