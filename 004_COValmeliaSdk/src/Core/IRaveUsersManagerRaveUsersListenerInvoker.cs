/*
 * Wraps a Java object that implements the users listener so .NET code can call its onComplete. It
 * also supplies the native callback that routes Java calls into a .NET implementation.
 * Construction checks the handle's Java type and then pins its class with a global reference.
 * OnComplete resolves the method ID on first use and marshals both arguments to local references
 * around the call. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace CO.Valmelia.Sdk.Core {

	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener", DoNotGenerateAcw=true)]
	internal class IRaveUsersManagerRaveUsersListenerInvoker : global::Java.Lang.Object, IRaveUsersManagerRaveUsersListener {
		/// <summary>
		/// Resolved once for the type and used only by Validate to check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener");
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before anything is wrapped.
		/// </summary>
		public IRaveUsersManagerRaveUsersListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base (IRaveUsersManagerRaveUsersListenerInvoker.Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it stays valid beyond the
			// current JNI frame. The local reference is then freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveUsersManagerRaveUsersListenerInvoker); }
		}

		public static IRaveUsersManagerRaveUsersListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRaveUsersManagerRaveUsersListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveUsersManager.RaveUsersListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to zero after deletion means a second Dispose skips the delete instead of
			// freeing the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		IntPtr id_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
#pragma warning disable 1591

		[global::Android.Runtime.Register ("onComplete", "(Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler")]

		public unsafe void OnComplete (global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveUser> p0, global::CO.Valmelia.Sdk.RaveException p1)
		{
			// A zero ID means the method has not been looked up yet. The ID is then cached per
			// instance for later calls.
			if (id_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V");
			// Both arguments become new local references, which are deleted after the call so
			// repeated calls do not pile up local references.
			IntPtr native_p0 = JavaList<global::CO.Valmelia.Sdk.Core.IRaveUser>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			// The two slots follow the Java signature's order: the list first, then the exception.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		/// <summary>
		/// The delegate is built once and kept in the static field, so every request returns the
		/// same instance.
		/// </summary>
		static Delegate GetOnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == null)
				cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_);
			return cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Entry point for calls from Java. It maps the this-handle back to the .NET listener and
		/// wraps the list and exception with DoNotTransfer, leaving the Java references with the
		/// caller. It then dispatches to the managed OnComplete.
		/// </summary>
		static void n_OnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveUser> p0 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveUser>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1);
		}

#pragma warning restore 1591
	}
}
