/*
 * Makes the Java class com/zenteza/publisher/protocol/TrackInstallHttpRequest available as a
 * sealed ProtocolHttpRequest subclass. Instances exist only by wrapping references that Java hands
 * over, because the constructor is internal.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Protocol {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.publisher.protocol']/class[@name='TrackInstallHttpRequest']"
	[global::Android.Runtime.Register ("com/zenteza/publisher/protocol/TrackInstallHttpRequest", DoNotGenerateAcw=true)]
	public sealed class TrackInstallHttpRequest : global::Com.Zenteza.Publisher.Protocol.ProtocolHttpRequest {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is resolved the first time it is needed and then cached in
				// java_class_handle.
				return JNIEnv.FindClass ("com/zenteza/publisher/protocol/TrackInstallHttpRequest", ref java_class_handle);
			}
		}

		internal TrackInstallHttpRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TrackInstallHttpRequest); }
		}
	}
}
