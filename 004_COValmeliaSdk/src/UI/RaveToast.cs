/*
 * Binds the Java RaveToast class for one static operation: handing it the IRaveToastDisplay to
 * use. The method id is found once through class_ref, and the display object is passed to Java by
 * its handle.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI
{
	/// <summary>
	/// Binding of the SDK's RaveToast, through which an app hands the SDK its own toast display.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/ui/RaveToast", DoNotGenerateAcw=true)]
	public class RaveToast : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base Java.Lang.Object field so that the RaveToast jclass is cached on its own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("co/valmelia/sdk/ui/RaveToast", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveToast); }
		}

		protected RaveToast (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_setImplementation_Lco_valmelia_sdk_ui_RaveToastDisplay_;
		[Register ("setImplementation", "(Lco/valmelia/sdk/ui/RaveToastDisplay;)V", "")]
		public static unsafe void SetImplementation (global::CO.Valmelia.Sdk.UI.IRaveToastDisplay p0)
		{
			// Static calls need no ThresholdType branch because Java static methods are not
			// dispatched virtually.
			if (id_setImplementation_Lco_valmelia_sdk_ui_RaveToastDisplay_ == IntPtr.Zero)
				id_setImplementation_Lco_valmelia_sdk_ui_RaveToastDisplay_ = JNIEnv.GetStaticMethodID (class_ref, "setImplementation", "(Lco/valmelia/sdk/ui/RaveToastDisplay;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setImplementation_Lco_valmelia_sdk_ui_RaveToastDisplay_, new JValue (p0));
		}
	}
}
