/*
 * Binds the Java RavePluginConfigurationException class as a RaveException subclass; class_ref
 * resolves it by name with FindClass, which stores the handle in java_class_handle, and
 * ThresholdClass and ThresholdType give that class and this managed type.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk {
	[global::Android.Runtime.Register ("co/valmelia/sdk/RavePluginConfigurationException", DoNotGenerateAcw=true)]
	public class RavePluginConfigurationException : global::CO.Valmelia.Sdk.RaveException {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/RavePluginConfigurationException", ref java_class_handle);
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Exception_;
		/// <summary>
		/// Builds the wrapper around a JNI reference that already exists, leaving ownership
		/// handling to the base according to transfer.
		/// </summary>
		protected RavePluginConfigurationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RavePluginConfigurationException); }
		}

	}
}
