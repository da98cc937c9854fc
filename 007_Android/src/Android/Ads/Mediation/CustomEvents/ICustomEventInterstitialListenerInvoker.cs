/*
 * Bridges the CustomEventInterstitialListener Java interface in both directions. Managed callers
 * invoke the five callbacks on a Java listener through JNI, and Java callers reach a managed
 * listener through the static n_ entry points. The constructor validates the handle and keeps the
 * object's runtime class as a global reference, which Dispose frees. Each outbound callback uses
 * that class to look up its method ID once and cache it per instance. All five callbacks take no
 * arguments and return nothing, so each call is a lookup followed by CallVoidMethod on the wrapped
 * handle.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Ads.Mediation.CustomEvents {
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventInterstitialListener", DoNotGenerateAcw=true)]
	internal class ICustomEventInterstitialListenerInvoker : Java.Lang.Object, ICustomEventInterstitialListener {
		/// <summary>
		/// Interface class used only to check handles in Validate; resolved when the type is first
		/// initialized.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventInterstitialListener");
		/// <summary>
		/// Global reference owned by this wrapper; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ICustomEventInterstitialListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICustomEventInterstitialListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated inside the base-constructor call, so a mismatched handle throws
		/// InvalidCastException before class_ref is set.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.google.ads.mediation.customevent.CustomEventInterstitialListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class reference before the base releases the object handle; zeroing it
			// guards against a second Dispose.
			if (class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICustomEventInterstitialListenerInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes from the live object, so method IDs are resolved against the
			// implementing class itself. The local reference is deleted as soon as it has been
			// copied to a global one.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The implementing class, rather than the interface, is reported as this wrapper's Java
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICustomEventInterstitialListenerInvoker); }
		}

		/// <summary>
		/// Shared across instances and created on first request. The Action's two IntPtr parameters
		/// are the JNI environment and the receiver, because onReceivedAd passes no arguments.
		/// </summary>
		static Delegate cb_onReceivedAd;
#pragma warning disable 0169
		static Delegate GetOnReceivedAdHandler ()
		{
			if (cb_onReceivedAd == null)
				cb_onReceivedAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReceivedAd);
			return cb_onReceivedAd;
		}

		static void n_OnReceivedAd (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed listener behind the Java receiver without taking ownership of the
			// borrowed handle, then forwards the callback to it.
			ICustomEventInterstitialListener __this = Java.Lang.Object.GetObject<ICustomEventInterstitialListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedAd ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache; zero means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_onReceivedAd;
		public void OnReceivedAd ()
		{
			// "()V" means no parameters and a void return; the same signature is used by all five
			// callbacks in this class.
			if (id_onReceivedAd == IntPtr.Zero)
				id_onReceivedAd = JNIEnv.GetMethodID (class_ref, "onReceivedAd", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onReceivedAd);
		}

		static Delegate cb_onDismissScreen;
#pragma warning disable 0169
		static Delegate GetOnDismissScreenHandler ()
		{
			if (cb_onDismissScreen == null)
				cb_onDismissScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDismissScreen);
			return cb_onDismissScreen;
		}

		static void n_OnDismissScreen (IntPtr jnienv, IntPtr native__this)
		{
			ICustomEventInterstitialListener __this = Java.Lang.Object.GetObject<ICustomEventInterstitialListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDismissScreen ();
		}
#pragma warning restore 0169

		IntPtr id_onDismissScreen;
		public void OnDismissScreen ()
		{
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
			// Failure arrives with no error detail, since the callback carries no arguments across
			// the boundary.
			ICustomEventInterstitialListener __this = Java.Lang.Object.GetObject<ICustomEventInterstitialListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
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
			ICustomEventInterstitialListener __this = Java.Lang.Object.GetObject<ICustomEventInterstitialListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveApplication ();
		}
#pragma warning restore 0169

		IntPtr id_onLeaveApplication;
		public void OnLeaveApplication ()
		{
			// The method ID fields are instance fields, so each new wrapper repeats this lookup
			// once for its own class.
			if (id_onLeaveApplication == IntPtr.Zero)
				id_onLeaveApplication = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "()V");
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
			ICustomEventInterstitialListener __this = Java.Lang.Object.GetObject<ICustomEventInterstitialListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnPresentScreen ();
		}
#pragma warning restore 0169

		IntPtr id_onPresentScreen;
		public void OnPresentScreen ()
		{
			// Like the other callbacks, this calls the Java method on Handle, the object reference
			// given to the constructor.
			if (id_onPresentScreen == IntPtr.Zero)
				id_onPresentScreen = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPresentScreen);
		}

	}
}
