/*
 * Binds the Java RaveCanceledException class to a managed type; class_ref looks the class up
 * through JNIEnv.FindClass, which fills java_class_handle by reference, and ThresholdClass and
 * ThresholdType report that class and this type.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk {
	[global::Android.Runtime.Register ("co/valmelia/sdk/RaveCanceledException", DoNotGenerateAcw=true)]
	public class RaveCanceledException : global::CO.Valmelia.Sdk.RaveException {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/RaveCanceledException", ref java_class_handle);
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		/// <summary>
		/// Wraps an existing JNI reference, with transfer telling how ownership of it passes.
		/// </summary>
		protected RaveCanceledException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveCanceledException); }
		}

	}
}
