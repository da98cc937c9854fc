/*
 * Wraps a Java object that implements RaveContactsManager.RaveContactsListener so managed code can
 * call its onComplete, and provides the entry point through which Java calls onComplete on a
 * managed listener. The constructor checks the type and keeps a global reference to the object's
 * runtime class, against which the method ID is resolved once and cached. Outgoing calls turn the
 * contact list into a temporary Java list reference and free it after the call. Incoming calls
 * wrap the Java arguments without taking over their references.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager.RaveContactsListener']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveContactsManager$RaveContactsListener", DoNotGenerateAcw=true)]
	internal class IRaveContactsManagerRaveContactsListenerInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener {

		/// <summary>
		/// Looked up once for the type; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveContactsManager$RaveContactsListener");

		IntPtr class_ref;

		public static new global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException with the actual Java class name when the handle is not a
		/// RaveContactsListener; runs before the base constructor stores the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveContactsManager.RaveContactsListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete keeps a repeated Dispose from releasing the class reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is promoted to a global one because class_ref is kept for the
		/// wrapper's whole lifetime, then the local one is dropped.
		/// </summary>
		public IRaveContactsManagerRaveContactsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveContactsManagerRaveContactsListenerInvoker); }
		}

		static Delegate cb_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_;
#pragma warning disable 0169
		static Delegate GetOnComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler ()
		{
			if (cb_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_ == null)
				cb_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_);
			return cb_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_;
		}

		/// <summary>
		/// Incoming arguments stay owned by JNI (DoNotTransfer); the list is wrapped by JavaList,
		/// the exception is looked up as a RaveException, and both go to the managed OnComplete.
		/// </summary>
		static void n_OnComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p0 = Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			RaveException p1 = global::Java.Lang.Object.GetObject<RaveException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager.RaveContactsListener']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;co.valmelia.sdk.core.RaveContact&gt;'] and parameter[2][@type='co.valmelia.sdk.RaveException']]"
		[Register ("onComplete", "(Ljava/util/List;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler")]
		public unsafe void OnComplete (global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p0, RaveException p1)
		{
			if (id_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_ == IntPtr.Zero)
				id_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/util/List;Lco/valmelia/sdk/RaveException;)V");
			// The list becomes a new local reference that this method owns and deletes after the
			// call; p1 is passed through its existing handle.
			IntPtr native_p0 = Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p0);
			// Two JNI argument slots in signature order: the list first, then the exception.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
