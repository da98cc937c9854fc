/*
 * Binds a Java activity class derived from FullScreenAdActivity and gives it a no-argument
 * constructor that creates the Java object. The constructor first checks whether a handle is
 * already attached. It then builds either a peer for a managed subclass or a plain
 * VideoFullScreenAdActivity, using a constructor ID cached after the first use.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	/// <java-name>
	/// com/zenteza/publisher/VideoFullScreenAdActivity
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/VideoFullScreenAdActivity", DoNotGenerateAcw=true)]
	public class VideoFullScreenAdActivity : global::Com.Zenteza.Publisher.FullScreenAdActivity {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/VideoFullScreenAdActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoFullScreenAdActivity); }
		}

		/// <summary>
		/// Used when a Java activity instance already exists and only a managed wrapper is needed.
		/// </summary>
		protected VideoFullScreenAdActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='VideoFullScreenAdActivity']/constructor[@name='VideoFullScreenAdActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VideoFullScreenAdActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here when a Java peer is already present, which avoids creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses are created from their own Java type with signature ()V so their
				// overrides are visible to Java.
				if (GetType () != typeof (VideoFullScreenAdActivity)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes the Java construction begun by StartCreateInstance for the handle that
				// was just set.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
