/*
 * Wraps a Java object that implements the conflict-policy interface and carries calls made on the
 * Java side into managed code. The constructor rejects handles whose object is not an instance of
 * the Java interface. It then keeps a global reference to the object's runtime class, reports it
 * as ThresholdClass and frees it in Dispose. For callbacks, the handler method builds and caches a
 * delegate to n_OnConnectConflict. That method turns each raw JNI argument into a managed object
 * and calls OnConnectConflict on the managed peer of the receiving object.
 */
using System;
using System.Text;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveConflictResolutionPolicy']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy", DoNotGenerateAcw=true)]
	internal partial class IRaveAuthenticationManagerRaveConflictResolutionPolicyInvoker : global::Java.Lang.Object, IRaveAuthenticationManagerRaveConflictResolutionPolicy {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor,
		/// read through ThresholdClass and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
		/// InvalidCastException before the base class wraps it.
		/// </summary>
		public IRaveAuthenticationManagerRaveConflictResolutionPolicyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference so it lasts as long as this wrapper. The
			// local reference is then deleted so it does not use up a slot in the local reference
			// table.
			IntPtr java_class = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (java_class);
			JNIEnv.DeleteLocalRef (java_class);
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the class reference captured in the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveAuthenticationManagerRaveConflictResolutionPolicyInvoker); }
		}


		/// <summary>
		/// Hides the inherited static GetObject so that callers get the interface type. The
		/// transfer argument tells the runtime whether ownership of the handle passes to the
		/// returned wrapper.
		/// </summary>
		public static new IRaveAuthenticationManagerRaveConflictResolutionPolicy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRaveAuthenticationManagerRaveConflictResolutionPolicy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the interface class, looked up once when the type initializes. Any
			// Java object that implements the interface passes this check.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveAuthenticationManager.RaveConflictResolutionPolicy"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips the delete instead of
		/// freeing the same global reference twice. The base Dispose runs last, after the class
		/// reference has been handled.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
#pragma warning disable 0169
		static Delegate cb_onConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_;
#pragma warning restore 0169

		IntPtr id_onConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_;
		/// <summary>
		/// Creates the delegate on the first call and returns the cached one after that, so every
		/// Java call goes through one wrapped delegate. There is no lock, so two threads arriving
		/// together can each build one before the cache is set.
		/// </summary>
		static Delegate GetOnConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_Handler ()
		{
			if (cb_onConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_ == null)
				cb_onConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_);
			return cb_onConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_;
		}

		/// <summary>
		/// Java calls this static entry point with the JNI environment, the receiving object and
		/// four argument handles. Every conversion uses DoNotTransfer because these references
		/// belong to the Java caller's frame, and the managed wrappers must not delete them.
		/// </summary>
		static void n_OnConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			IRaveAuthenticationManagerRaveConflictResolutionPolicy __this = global::Java.Lang.Object.GetObject<IRaveAuthenticationManagerRaveConflictResolutionPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType> (native_p1, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.RaveException p2 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveException> (native_p2, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionCallback p3 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			// __this is the managed peer registered for the Java object, so the call reaches
			// whichever managed class implements the interface.
			__this.OnConnectConflict (p0, p1, p2, p3);
		}

		/// <summary>
		/// Interface class reference used by Validate. It is looked up by name once, in the static
		/// initializer.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy");
	}
}
