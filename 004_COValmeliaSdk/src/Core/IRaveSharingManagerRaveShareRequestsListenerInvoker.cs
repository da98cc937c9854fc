/*
 * Wraps a Java object that implements the share-requests listener so managed code can call it, and
 * supplies the static callback through which Java invokes a managed implementation. The
 * constructor checks the handle's type and holds its class in a global reference that Dispose
 * releases; that class reference backs ThresholdClass and the method-ID lookup. The managed
 * OnComplete copies the list into a temporary local JNI reference, calls the Java method, then
 * frees that reference. On the native callback path, the managed listener and its arguments are
 * resolved from handles without taking ownership, and the call is forwarded to OnComplete.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveSharingManager.RaveShareRequestsListener']"
	[Register ("co/ravesocial/sdk/core/RaveSharingManager$RaveShareRequestsListener", DoNotGenerateAcw=true)]
	internal partial class IRaveSharingManagerRaveShareRequestsListenerInvoker : Java.Lang.Object, IRaveSharingManagerRaveShareRequestsListener {

		/// <summary>
		/// Resolved once when the type is initialized, and Validate checks every incoming handle
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveSharingManager$RaveShareRequestsListener");

		IntPtr class_ref;

		public static IRaveSharingManagerRaveShareRequestsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IRaveSharingManagerRaveShareRequestsListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the listener interface, and names
			// the actual Java class in the exception.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveSharingManager.RaveShareRequestsListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field keeps a second Dispose from deleting the same global reference
			// again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRaveSharingManagerRaveShareRequestsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			// A global reference is kept because the local one from GetObjectClass is valid only
			// for the current JNI frame; the local reference is then freed at once.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IRaveSharingManagerRaveShareRequestsListenerInvoker); }
		}

		static Delegate cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
#pragma warning disable 0169
		static Delegate GetOnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			// The delegate is built on the first request and cached, so later registrations reuse
			// the same wrapper.
			if (cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == null)
				cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_);
			return cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		}

		static void n_OnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveSharingManagerRaveShareRequestsListener __this = GetObject<IRaveSharingManagerRaveShareRequestsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves ownership of the incoming handles with the Java caller.
			IList<RaveSharingManagerRaveShareRequest> p0 = JavaList<RaveSharingManagerRaveShareRequest>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			RaveException p1 = GetObject<RaveException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;

		IntPtr id_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_;
		public unsafe void OnComplete (IList<RaveSharingManagerRaveShareRequest> p0, RaveException p1)
		{
			// The method ID is looked up on the first call and cached for this instance; zero
			// means it has not been resolved yet.
			if (id_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_ == IntPtr.Zero)
				id_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/util/List;Lco/valmelia/sdk/RaveException;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<RaveSharingManagerRaveShareRequest>.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Freed in finally so the local reference is released even if the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
