/*
 * Binds the concrete Java class JsonFormatter, letting managed code create one with the
 * no-argument constructor or wrap an existing instance. The constructor skips creation when a peer
 * handle is already set, builds an instance of the subclass's Java type for managed subclasses,
 * and otherwise calls JsonFormatter's own constructor through a method ID cached in a static
 * field.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jayway.jsonpath.internal']/class[@name='JsonFormatter']"
	[global::Android.Runtime.Register ("com/jayway/jsonpath/internal/JsonFormatter", DoNotGenerateAcw = true)]
	public partial class JsonFormatter : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jayway/jsonpath/internal/JsonFormatter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JsonFormatter); }
		}

		protected JsonFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jayway.jsonpath.internal']/class[@name='JsonFormatter']/constructor[@name='JsonFormatter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public JsonFormatter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already non-zero when Java created the object first and attached this peer; nothing
			// further is built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be of that subclass's Java type,
				// not JsonFormatter.
				if (GetType () != typeof (JsonFormatter)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The <init> ID is looked up once for the exact JsonFormatter case and reused by
				// later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after SetHandle has attached the new reference, so the
				// peer is registered before construction code executes.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


			/// <summary>
			/// Static slot for the JNI method ID of prettyPrint(String).
			/// </summary>
			static IntPtr id_prettyPrint_Ljava_lang_String_;
	}
}
