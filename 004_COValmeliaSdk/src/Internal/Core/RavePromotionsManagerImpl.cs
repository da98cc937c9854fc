/*
 * Exposes a Java promotions-manager object to C# through JNI, and lets Java call back into managed
 * code when a C# subclass overrides its members. Managed callers reach Java through the
 * RecommendedApps getter and UpdateRecommendedApps, which look up and cache JNI method IDs on
 * first use. In the other direction, Java invokes the static n_ methods through delegates that the
 * Get...Handler methods create once and then reuse. Those methods recover the managed peer from
 * the raw handle and forward the call to the public member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.internal.core']/class[@name='RavePromotionsManagerImpl']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/core/RavePromotionsManagerImpl", DoNotGenerateAcw=true)]
	public partial class RavePromotionsManagerImpl : global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport, global::CO.Valmelia.Sdk.Core.IRavePromotionsManager {
		/// <summary>
		/// Holds the cached JNI class reference; FindClass fills it on the first class_ref read and
		/// later reads reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/internal/core/RavePromotionsManagerImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the getter whether the runtime object is
		/// exactly this class or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RavePromotionsManagerImpl); }
		}

		/// <summary>
		/// Called by the runtime to wrap a Java instance that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected RavePromotionsManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;

		static Delegate cb_getRecommendedApps;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate on the first request and keeps it in
		/// cb_getRecommendedApps for later requests.
		/// </summary>
		static Delegate GetGetRecommendedAppsHandler ()
		{
			if (cb_getRecommendedApps == null)
				cb_getRecommendedApps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecommendedApps);
			return cb_getRecommendedApps;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the getter; DoNotTransfer leaves
		/// ownership of native__this with Java, and the managed list is turned back into a Java
		/// list handle.
		/// </summary>
		static IntPtr n_GetRecommendedApps (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RavePromotionsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RavePromotionsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::CO.Valmelia.Sdk.Core.IRaveApplication>.ToLocalJniHandle (__this.RecommendedApps);
		}
#pragma warning restore 0169

		static IntPtr id_getRecommendedApps;
		public virtual unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveApplication> RecommendedApps {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.core']/class[@name='RavePromotionsManagerImpl']/method[@name='getRecommendedApps' and count(parameter)=0]"
			[Register ("getRecommendedApps", "()Ljava/util/List;", "GetGetRecommendedAppsHandler")]
			get {
				if (id_getRecommendedApps == IntPtr.Zero)
					id_getRecommendedApps = JNIEnv.GetMethodID (class_ref, "getRecommendedApps", "()Ljava/util/List;");
				try {
					// A managed subclass such as Sub : RavePromotionsManagerImpl makes GetType()
					// return typeof(Sub), which differs from ThresholdType. That sends the call
					// down the nonvirtual path, so Java runs this class's own method instead of
					// dispatching back into Sub's override.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveApplication>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getRecommendedApps), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveApplication>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommendedApps", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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
			global::CO.Valmelia.Sdk.Internal.Core.RavePromotionsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RavePromotionsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRecommendedApps (p0);
		}
#pragma warning restore 0169

		static IntPtr id_updateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_;

		[Register ("updateRecommendedApps", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void UpdateRecommendedApps (IRaveCompletionListener p0)
		{
			// Unlike the getter, this always makes a plain virtual call with the cached ID and has
			// no branch for subclasses.
			if (id_updateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateRecommendedApps", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_updateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (p0));
		}
	}
}
