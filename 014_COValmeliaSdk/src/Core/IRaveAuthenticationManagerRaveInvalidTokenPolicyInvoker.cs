/*
 * Wraps a Java invalid-token policy object for calls from .NET and dispatches Java calls into .NET
 * implementations. The constructor validates the handle against the interface class and holds a
 * global reference to the object's concrete class. OnInvalidToken resolves the method ID once,
 * creates a Java string for the key and passes the callback handle. After the JNI call it frees
 * that string reference. The static handler getter caches a delegate to n_OnInvalidToken, which
 * rebuilds the receiver, string and callback from raw handles before forwarding.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAuthenticationManager.RaveInvalidTokenPolicy']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenPolicy", DoNotGenerateAcw=true)]
	internal class IRaveAuthenticationManagerRaveInvalidTokenPolicyInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy {
		/// <summary>
		/// Interface class resolved once per type; Validate uses it for the instance check.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenPolicy");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveAuthenticationManagerRaveInvalidTokenPolicyInvoker); }
		}

		public static  global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor keeps the handle. A non-implementing object raises
			// InvalidCastException that names its real Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveAuthenticationManager.RaveInvalidTokenPolicy"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only when present, and zeroing prevents a second delete on
			// repeated Dispose.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRaveAuthenticationManagerRaveInvalidTokenPolicyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// JNI local references expire with the current frame, so the class is kept as a global
			// reference and the local copy is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onInvalidToken_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenResolutionCallback_;
#pragma warning disable 0169
		static Delegate GetOnInvalidToken_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenResolutionCallback_Handler ()
		{
			// The delegate is built lazily on the first request and then shared from the static
			// field.
			if (cb_onInvalidToken_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenResolutionCallback_ == null)
				cb_onInvalidToken_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenResolutionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnInvalidToken_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenResolutionCallback_);
			return cb_onInvalidToken_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenResolutionCallback_;
		}

		static void n_OnInvalidToken_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenResolutionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer keeps the Java caller's ownership of every incoming handle, so the
			// wrappers do not release them.
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenResolutionCallback p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenResolutionCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnInvalidToken (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onInvalidToken_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenResolutionCallback_;
		unsafe public void OnInvalidToken (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenResolutionCallback p1)
		{
			// The method ID comes from the concrete class held in class_ref and is cached per
			// instance after the first lookup.
			if (id_onInvalidToken_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenResolutionCallback_ == IntPtr.Zero)
				id_onInvalidToken_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenResolutionCallback_ = JNIEnv.GetMethodID (class_ref, "onInvalidToken", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenResolutionCallback;)V");
			// The key becomes a new local Java string, which must be deleted after the call as the
			// final line does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInvalidToken_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenResolutionCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
