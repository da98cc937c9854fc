/*
 * Wraps a Java listener object so managed code can hold it as an
 * IRaveContactsManagerRaveContactsListener, and supplies the native callback Java uses to call
 * onComplete on a managed implementation. The constructor checks the handle against the class in
 * java_class_ref and keeps a global reference to the object's runtime class, released in Dispose.
 * n_OnComplete finds the managed peer for the Java object, wraps the Java list and exception
 * without taking ownership of them, and calls the managed OnComplete with both.
 */
namespace CO.Valmelia.Sdk.Core
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Android.Runtime;

	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveContactsManager$RaveContactsListener", DoNotGenerateAcw=true)]
	internal partial class IRaveContactsManagerRaveContactsListenerInvoker : Java.Lang.Object, CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener {
		/// <summary>
		/// Global reference to the runtime class of the wrapped listener; it lives from the
		/// constructor until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The handle is checked by Validate before the base constructor takes it, so a handle of
		/// the wrong type is never adopted.
		/// </summary>
		public IRaveContactsManagerRaveContactsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local class reference is deleted once the global reference exists, since it
			// would only be valid in the current native frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveContactsManagerRaveContactsListenerInvoker); }
		}

		public static new CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (handle, transfer);
		}
		/// <summary>
		/// Throws InvalidCastException naming the actual Java class when the object does not
		/// implement the listener interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveContactsManager.RaveContactsListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference first, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshaling delegate for n_OnComplete on first request and returns the same
		/// delegate afterwards.
		/// </summary>
		static Delegate GetOnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == null)
				cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_);
			return cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		}

		static void n_OnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the Java caller keeps ownership of the list reference;
			// the wrapper only reads through it.
			System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveContact> p0 = Android.Runtime.JavaList<CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The exception argument is also borrowed from the caller and is not released here.
			CO.Valmelia.Sdk.Core.RaveException p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;

		/// <summary>
		/// Looked up once at type initialization and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveContactsManager$RaveContactsListener");
	}
}
