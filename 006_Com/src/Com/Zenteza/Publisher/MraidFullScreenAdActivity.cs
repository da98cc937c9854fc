/*
 * Binds a Java activity class that derives from FullScreenAdActivity, with a parameterless
 * constructor that creates its Java peer. When a managed subclass is built, the constructor
 * creates the Java object from that subclass's own Java type. Otherwise it uses the cached ()V
 * constructor ID of MraidFullScreenAdActivity.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	/// <java-name>
	/// com/zenteza/publisher/MraidFullScreenAdActivity
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/MraidFullScreenAdActivity", DoNotGenerateAcw=true)]
	public class MraidFullScreenAdActivity : global::Com.Zenteza.Publisher.FullScreenAdActivity {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/MraidFullScreenAdActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MraidFullScreenAdActivity); }
		}

		/// <summary>
		/// Attaches to an existing Java activity object rather than creating one; the transfer mode
		/// controls ownership of the handle.
		/// </summary>
		protected MraidFullScreenAdActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='MraidFullScreenAdActivity']/constructor[@name='MraidFullScreenAdActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MraidFullScreenAdActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle was already attached, the Java object exists and nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java peer type so that Java can call back into
				// its overrides.
				if (GetType () != typeof (MraidFullScreenAdActivity)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Resolves the Java constructor ID once and reuses it on later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
