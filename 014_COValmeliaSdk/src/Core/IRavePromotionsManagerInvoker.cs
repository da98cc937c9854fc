/*
 * Wraps a Java object that implements co.valmelia.sdk.core.RavePromotionsManager so managed code
 * can use it as IRavePromotionsManager. The constructor checks the handle's Java type and keeps a
 * global reference to its class. RecommendedApps and UpdateRecommendedApps look up their Java
 * method IDs on that class on first use, then call through JNI. The static n_ methods carry Java
 * calls on a managed implementation into the managed interface, and each Get...Handler builds and
 * caches the delegate for one of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.Core {
	[Register ("co/valmelia/sdk/core/RavePromotionsManager", DoNotGenerateAcw=true)]
	internal class IRavePromotionsManagerInvoker : Java.Lang.Object, IRavePromotionsManager {
		/// <summary>
		/// Resolved once per process and used only by Validate to test incoming handles; method
		/// calls go through the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RavePromotionsManager");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IRavePromotionsManagerInvoker); }
		}

		public static IRavePromotionsManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRavePromotionsManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle of the wrong Java type
		/// throws InvalidCastException naming both types instead of producing a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RavePromotionsManager"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted and then zeroed, so a second Dispose does not
		/// delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRavePromotionsManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only for the current JNI call, so it is promoted
			// to a global one kept until Dispose, and the local slot is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getRecommendedApps;
#pragma warning disable 0169
		static Delegate GetGetRecommendedAppsHandler ()
		{
			// Built on the first request and reused, so every Java call to getRecommendedApps on a
			// managed implementation shares one delegate.
			if (cb_getRecommendedApps == null)
				cb_getRecommendedApps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecommendedApps);
			return cb_getRecommendedApps;
		}

		static IntPtr n_GetRecommendedApps (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRavePromotionsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRavePromotionsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer on the line above leaves the Java this reference with the caller; the
			// managed list goes back to Java as a new local list handle.
			return Android.Runtime.JavaList<CO.Valmelia.Sdk.Core.IRaveApplication>.ToLocalJniHandle (__this.RecommendedApps);
		}
#pragma warning restore 0169

		IntPtr id_getRecommendedApps;
		public System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveApplication> RecommendedApps {
			get {
				// The method ID stays zero until the first read and is then reused for this
				// instance.
				if (id_getRecommendedApps == IntPtr.Zero)
					id_getRecommendedApps = JNIEnv.GetMethodID (class_ref, "getRecommendedApps", "()Ljava/util/List;");
				return Android.Runtime.JavaList<CO.Valmelia.Sdk.Core.IRaveApplication>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRecommendedApps), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_updateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetUpdateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		static void n_UpdateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Core.IRavePromotionsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRavePromotionsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p0 = Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRecommendedApps (p0);
		}
#pragma warning restore 0169

		IntPtr id_updateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_;
		public unsafe void UpdateRecommendedApps (IRaveCompletionListener p0)
		{
			if (id_updateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateRecommendedApps", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// A single stack slot holds the listener argument for the void Java call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle,  id_updateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

	}
}
