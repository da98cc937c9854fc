/*
 * Exposes two static Java entry points: reading the current user and starting an access-token
 * fetch. Both go through class_ref with static JNI calls, so no instance and no threshold check
 * are involved. Each caches its static method id in a field on first use, and a value of zero
 * marks an id that has not been looked up.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	/// <summary>
	/// Binding of the SDK's static RaveUsers facade, with the members the game calls: the current
	/// user and the access-token fetch.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveUsers", DoNotGenerateAcw=true)]
	public class RaveUsers : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("co/valmelia/sdk/core/RaveUsers", ref java_class_handle);
			}
		}

		/// <summary>
		/// Inherited plumbing only; the static members below call through class_ref directly and
		/// never consult these threshold values.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveUsers); }
		}

		protected RaveUsers (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCurrent;
		/// <summary>
		/// The signed-in user, or null when Java has none.
		/// </summary>
		public static unsafe global::CO.Valmelia.Sdk.Core.IRaveUser Current {
			[Register ("getCurrent", "()Lco/valmelia/sdk/core/RaveUser;", "GetGetCurrentHandler")]
			get {
				// Static method ids come from GetStaticMethodID; an instance-method id would not
				// work with CallStaticObjectMethod.
				if (id_getCurrent == IntPtr.Zero)
					id_getCurrent = JNIEnv.GetStaticMethodID (class_ref, "getCurrent", "()Lco/valmelia/sdk/core/RaveUser;");
				// GetObject wraps the returned local reference as an IRaveUser and takes ownership
				// of it through TransferLocalRef, so no separate DeleteLocalRef is needed.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrent), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_fetchAccessToken_Lco_valmelia_sdk_core_AccessTokenListener_;
		[Register ("fetchAccessToken", "(Lco/valmelia/sdk/core/AccessTokenListener;)V", "")]
		public static unsafe void FetchAccessToken (global::CO.Valmelia.Sdk.Core.IAccessTokenListener p0)
		{
			if (id_fetchAccessToken_Lco_valmelia_sdk_core_AccessTokenListener_ == IntPtr.Zero)
				id_fetchAccessToken_Lco_valmelia_sdk_core_AccessTokenListener_ = JNIEnv.GetStaticMethodID (class_ref, "fetchAccessToken", "(Lco/valmelia/sdk/core/AccessTokenListener;)V");
			// p0 goes to Java as its existing handle; this call returns nothing to the caller.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchAccessToken_Lco_valmelia_sdk_core_AccessTokenListener_, new JValue (p0));
		}
	}
}
