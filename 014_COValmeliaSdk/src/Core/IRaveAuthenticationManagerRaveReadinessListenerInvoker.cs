/*
 * Wraps a Java readiness listener for calls from .NET and routes Java calls into .NET listener
 * implementations. The constructor checks the handle against the interface class and keeps a
 * global reference to the object's concrete class. OnComplete resolves the method ID on first use
 * and passes the flag and exception through JNI. The handler getter caches a delegate to
 * n_OnComplete, which rebuilds the managed receiver and exception from raw handles.
 */
using System;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAuthenticationManager.RaveReadinessListener']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener", DoNotGenerateAcw=true)]
	internal class IRaveAuthenticationManagerRaveReadinessListenerInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener {
		/// <summary>
		/// Interface class found once per type and used only for validating handles.
		/// </summary>
		static readonly System.IntPtr java_class_ref = Android.Runtime.JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener");

		/// <summary>
		/// Owned global reference to the wrapped object's class; it lives until Dispose.
		/// </summary>
		System.IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveAuthenticationManagerRaveReadinessListenerInvoker); }
		}

		public static  global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener GetObject (System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener> (handle, transfer);
		}

		static System.IntPtr Validate (System.IntPtr handle)
		{
			// Before the base constructor keeps the handle, objects that do not implement the
			// listener are rejected with InvalidCastException.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveAuthenticationManager.RaveReadinessListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a repeated Dispose does not delete the reference
			// again.
			if (this.class_ref != System.IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRaveAuthenticationManagerRaveReadinessListenerInvoker (System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference starts out local and is promoted to global so it stays valid
			// past this frame; the local copy is freed at once.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onComplete_ZLco_valmelia_sdk_RaveException_;
#pragma warning disable 0169
		static Delegate GetOnComplete_ZLco_valmelia_sdk_RaveException_Handler ()
		{
			// Built on the first request and reused from the static field.
			if (cb_onComplete_ZLco_valmelia_sdk_RaveException_ == null)
				cb_onComplete_ZLco_valmelia_sdk_RaveException_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnComplete_ZLco_valmelia_sdk_RaveException_);
			return cb_onComplete_ZLco_valmelia_sdk_RaveException_;
		}

		static void n_OnComplete_ZLco_valmelia_sdk_RaveException_ (System.IntPtr jnienv, System.IntPtr native__this, bool p0, System.IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The exception is wrapped without transferring ownership, since the Java caller keeps
			// its handle.
			RaveException p1 = global::Java.Lang.Object.GetObject<RaveException> (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onComplete_ZLco_valmelia_sdk_RaveException_;
		unsafe public void OnComplete (bool p0, RaveException p1)
		{
			// The method ID is resolved on the concrete class once per instance, then cached.
			if (id_onComplete_ZLco_valmelia_sdk_RaveException_ == IntPtr.Zero)
				id_onComplete_ZLco_valmelia_sdk_RaveException_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onComplete", "(ZLco/valmelia/sdk/RaveException;)V");
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
			__args [0] = new Android.Runtime.JValue (p0);
			__args [1] = new Android.Runtime.JValue (p1);
			Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onComplete_ZLco_valmelia_sdk_RaveException_, __args);
		}

	}
}
