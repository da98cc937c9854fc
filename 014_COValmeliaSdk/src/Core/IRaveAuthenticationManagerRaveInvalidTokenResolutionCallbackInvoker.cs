/*
 * Gives .NET a way to call a Java token-refresh resolution callback and lets Java invoke .NET
 * implementations of it. The constructor validates the handle and keeps a global reference to its
 * concrete class. FinishTokenRefresh resolves and caches the method ID, then passes the flag and
 * exception through JNI. The cached delegate for n_FinishTokenRefresh converts raw handles to
 * managed objects and forwards the call.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAuthenticationManager.RaveInvalidTokenResolutionCallback']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenResolutionCallback", DoNotGenerateAcw=true)]
	internal class IRaveAuthenticationManagerRaveInvalidTokenResolutionCallbackInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenResolutionCallback {
		/// <summary>
		/// Interface class looked up once per type; only Validate uses it.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenResolutionCallback");

		/// <summary>
		/// Global class reference owned by this instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveAuthenticationManagerRaveInvalidTokenResolutionCallbackInvoker); }
		}

		public static  global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenResolutionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenResolutionCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Handles whose objects do not implement the interface are rejected with
			// InvalidCastException before the base constructor stores them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveAuthenticationManager.RaveInvalidTokenResolutionCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after deleting stops a repeated Dispose from deleting it
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRaveAuthenticationManagerRaveInvalidTokenResolutionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is held as a global reference so it outlives the JNI frame, and the
			// temporary local reference is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_finishTokenRefresh_ZLjava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetFinishTokenRefresh_ZLjava_lang_Exception_Handler ()
		{
			// The delegate is created once and reused for every later registration.
			if (cb_finishTokenRefresh_ZLjava_lang_Exception_ == null)
				cb_finishTokenRefresh_ZLjava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_FinishTokenRefresh_ZLjava_lang_Exception_);
			return cb_finishTokenRefresh_ZLjava_lang_Exception_;
		}

		static void n_FinishTokenRefresh_ZLjava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenResolutionCallback __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenResolutionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The exception handle is wrapped without taking ownership because the Java caller
			// still holds it.
			global::Java.Lang.Exception p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FinishTokenRefresh (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_finishTokenRefresh_ZLjava_lang_Exception_;
		unsafe public void FinishTokenRefresh (bool p0, global::Java.Lang.Exception p1)
		{
			// Method lookup happens on the concrete class, once per instance.
			if (id_finishTokenRefresh_ZLjava_lang_Exception_ == IntPtr.Zero)
				id_finishTokenRefresh_ZLjava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "finishTokenRefresh", "(ZLjava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [2];
			// A bool needs no JNI reference, so nothing is freed after the call.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_finishTokenRefresh_ZLjava_lang_Exception_, __args);
		}

	}
}
