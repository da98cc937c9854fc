/*
 * Lets .NET call a Java disconnect-resolution callback and lets Java reach .NET implementations of
 * it. Construction validates the handle and stores a global reference to the object's concrete
 * class. FinishDisconnectHandling caches the method ID on first use and passes the flag and
 * exception through JNI. The cached delegate for n_FinishDisconnectHandling rebuilds managed
 * arguments from raw handles when Java invokes a .NET implementation.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAuthenticationManager.RaveDisconnectResolutionCallback']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectResolutionCallback", DoNotGenerateAcw=true)]
	internal class IRaveAuthenticationManagerRaveDisconnectResolutionCallbackInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectResolutionCallback {
		/// <summary>
		/// Interface class found once per type and used only to validate incoming handles.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectResolutionCallback");

		/// <summary>
		/// Owned global reference to the wrapped object's class; Dispose deletes it and sets it to
		/// zero.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveAuthenticationManagerRaveDisconnectResolutionCallbackInvoker); }
		}

		public static  global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectResolutionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectResolutionCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles of other classes with InvalidCastException before the base
			// constructor stores them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveAuthenticationManager.RaveDisconnectResolutionCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to zero stops a repeated Dispose from deleting the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRaveAuthenticationManagerRaveDisconnectResolutionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this JNI frame,
			// then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_finishDisconnectHandling_ZLjava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetFinishDisconnectHandling_ZLjava_lang_Exception_Handler ()
		{
			// Created on first request and kept in the static field so later registrations reuse
			// one delegate.
			if (cb_finishDisconnectHandling_ZLjava_lang_Exception_ == null)
				cb_finishDisconnectHandling_ZLjava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_FinishDisconnectHandling_ZLjava_lang_Exception_);
			return cb_finishDisconnectHandling_ZLjava_lang_Exception_;
		}

		static void n_FinishDisconnectHandling_ZLjava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectResolutionCallback __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectResolutionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Neither the receiver nor the exception handle is taken over, because the Java caller
			// keeps ownership.
			global::Java.Lang.Exception p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FinishDisconnectHandling (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_finishDisconnectHandling_ZLjava_lang_Exception_;
		unsafe public void FinishDisconnectHandling (bool p0, global::Java.Lang.Exception p1)
		{
			// The method is resolved on the concrete class on the first call and cached per
			// instance.
			if (id_finishDisconnectHandling_ZLjava_lang_Exception_ == IntPtr.Zero)
				id_finishDisconnectHandling_ZLjava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "finishDisconnectHandling", "(ZLjava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [2];
			// The bool goes straight into a JValue. Unlike the string-taking invokers, no local
			// reference is created here, so nothing is freed after the call.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_finishDisconnectHandling_ZLjava_lang_Exception_, __args);
		}

	}
}
