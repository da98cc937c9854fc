/*
 * Binds the abstract Java class IOUtils so managed subclasses can be created together with a
 * matching Java object. The no-argument constructor returns early when a Java peer already exists;
 * otherwise it creates the Java object, using the subclass's own Java type when GetType() is not
 * IOUtils. IOUtilsInvoker is the concrete wrapper the runtime uses when a Java IOUtils reaches
 * managed code.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jayway.jsonpath.internal']/class[@name='IOUtils']"
	[global::Android.Runtime.Register ("com/jayway/jsonpath/internal/IOUtils", DoNotGenerateAcw = true)]
	public abstract partial class IOUtils : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jayway/jsonpath/internal/IOUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOUtils); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating a new one.
		/// </summary>
		protected IOUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jayway.jsonpath.internal']/class[@name='IOUtils']/constructor[@name='IOUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public IOUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side is already building this object and has
			// attached the peer, so creating another would duplicate it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java class, found from
				// GetType(), so Java calls can reach its overrides.
				if (GetType () != typeof (IOUtils)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two so the managed peer holds the handle before the
					// Java constructor runs, and callbacks made during construction find it;
					// TransferLocalRef hands the local reference to the wrapper.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Constructor ID for the bound class, looked up once and reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


			/// <summary>
			/// Static slot for the JNI method ID of closeQuietly(Closeable).
			/// </summary>
			static IntPtr id_closeQuietly_Ljava_io_Closeable_;
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jayway.jsonpath.internal']/class[@name='IOUtils']"
	[global::Android.Runtime.Register ("com/jayway/jsonpath/internal/IOUtils", DoNotGenerateAcw = true)]
	internal partial class IOUtilsInvoker : IOUtils {

		/// <summary>
		/// Used by the runtime to wrap Java IOUtils instances, since the abstract class cannot be
		/// instantiated itself.
		/// </summary>
		public IOUtilsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOUtilsInvoker); }
		}

	}
}
