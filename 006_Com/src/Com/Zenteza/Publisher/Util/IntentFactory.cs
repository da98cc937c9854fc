/*
 * Exposes the Java class com/zenteza/publisher/util/IntentFactory to managed code. It has no
 * public constructor, so instances come only from wrapping references that Java returns or from
 * subclass construction.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.publisher.util']/class[@name='IntentFactory']"
	[global::Android.Runtime.Register ("com/zenteza/publisher/util/IntentFactory", DoNotGenerateAcw=true)]
	public class IntentFactory : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is looked up only while java_class_handle is zero, and then cached
				// there.
				return JNIEnv.FindClass ("com/zenteza/publisher/util/IntentFactory", ref java_class_handle);
			}
		}

		protected IntentFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IntentFactory); }
		}
	}
}
