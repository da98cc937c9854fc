/*
 * Wraps a Java object that implements the disconnect-policy interface so .NET code can call it,
 * and routes Java-originated calls back into .NET implementations. The constructor checks the
 * handle against the interface class and keeps a global reference to the object's concrete class.
 * OnDisconnect looks up the method ID on that class on first use, converts the string to a new
 * Java string, calls through JNI and frees that string reference. In the other direction, the
 * handler getter caches a delegate for n_OnDisconnect. That method turns raw handles back into
 * managed objects and forwards the call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAuthenticationManager.RaveDisconnectPolicy']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectPolicy", DoNotGenerateAcw=true)]
	internal class IRaveAuthenticationManagerRaveDisconnectPolicyInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy {
		/// <summary>
		/// Interface class resolved once per type and used only by Validate for the instance check.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectPolicy");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object; this instance owns it and
		/// releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveAuthenticationManagerRaveDisconnectPolicyInvoker); }
		}

		public static  global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle. A handle whose object does not
			// implement the interface raises InvalidCastException naming its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveAuthenticationManager.RaveDisconnectPolicy"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call does not delete the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRaveAuthenticationManagerRaveDisconnectPolicyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference returned here is local and becomes invalid once the current JNI
			// frame ends. It is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDisconnect_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectResolutionCallback_;
#pragma warning disable 0169
		static Delegate GetOnDisconnect_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectResolutionCallback_Handler ()
		{
			// The delegate is built on the first request and reused from the static field for
			// every later registration.
			if (cb_onDisconnect_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectResolutionCallback_ == null)
				cb_onDisconnect_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectResolutionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDisconnect_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectResolutionCallback_);
			return cb_onDisconnect_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectResolutionCallback_;
		}

		static void n_OnDisconnect_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectResolutionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used throughout because the Java caller still owns these handles,
			// so the wrappers must not delete them.
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectResolutionCallback p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectResolutionCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDisconnect (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onDisconnect_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectResolutionCallback_;
		unsafe public void OnDisconnect (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectResolutionCallback p1)
		{
			// The method ID is looked up once per instance on the concrete class in class_ref,
			// then reused.
			if (id_onDisconnect_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectResolutionCallback_ == IntPtr.Zero)
				id_onDisconnect_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectResolutionCallback_ = JNIEnv.GetMethodID (class_ref, "onDisconnect", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectResolutionCallback;)V");
			// NewString yields a local reference that has to be freed after the call, as the last
			// line does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDisconnect_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectResolutionCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
