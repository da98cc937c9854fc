/*
 * Exposes Java objects to C# through JNI. RaveConnectPluginBaseInvoker wraps a Java
 * RaveConnectPluginBase instance and answers DisplayName and KeyName by calling the matching Java
 * getters. Each getter looks up its Java method ID once, keeps it in a static field, and converts
 * the returned Java string to a C# string. RaveConnectPluginProxyActivity maps an existing Java
 * activity class; it resolves that class lazily and can wrap a Java object that already exists.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using CO.Valmelia.Sdk.Core;
using Java.Interop;
using Exception = System.Exception;

namespace CO.Valmelia.Sdk.Connect
{
	/// <summary>
	/// DoNotGenerateAcw makes the Android build bind to the existing Java class named here, rather
	/// than emit a Java wrapper type for this class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("co/ravesocial/sdk/connect/RaveConnectPluginBase", DoNotGenerateAcw=true)]
	internal class RaveConnectPluginBaseInvoker : global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase {

		public RaveConnectPluginBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveConnectPluginBaseInvoker); }
		}

		static IntPtr id_getDisplayName;
		public override unsafe string DisplayName {
			[global::Android.Runtime.Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				// The method ID is looked up on first access only, then reused for every later
				// call on every instance.
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				try {

					// CallObjectMethod yields a local reference. TransferLocalRef lets GetString
					// release it after copying the text, so repeated calls do not pile up local
					// references.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getKeyName;
		public override unsafe string KeyName {
			[global::Android.Runtime.Register ("getKeyName", "()Ljava/lang/String;", "GetGetKeyNameHandler")]
			get {
				// Uses the same once-only lookup and string conversion as DisplayName, against
				// getKeyName.
				if (id_getKeyName == IntPtr.Zero)
					id_getKeyName = JNIEnv.GetMethodID (class_ref, "getKeyName", "()Ljava/lang/String;");
				try {

					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKeyName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}

	[Register ("co/ravesocial/sdk/connect/RaveConnectPluginProxyActivity", DoNotGenerateAcw=true)]
	public class RaveConnectPluginProxyActivity : global::Android.App.Activity {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class on the first call and stores it in
				// java_class_handle; later calls return the stored handle.
				return JNIEnv.FindClass ("co/ravesocial/sdk/connect/RaveConnectPluginProxyActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveConnectPluginProxyActivity); }
		}

		/// <summary>
		/// Used when the Java object already exists. The wrapper adopts javaReference according to
		/// transfer instead of creating a new Java instance.
		/// </summary>
		protected RaveConnectPluginProxyActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static IntPtr id_ctor_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Landroid_content_Context_;
	}
}
