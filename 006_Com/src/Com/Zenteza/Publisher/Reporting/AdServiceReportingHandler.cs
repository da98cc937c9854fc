/*
 * Wraps the Java class com/zenteza/publisher/reporting/AdServiceReportingHandler and exposes its
 * Java long fields a and b as the read-write properties A and B. Each property reads or writes the
 * Java field directly through JNI on every access, so the managed side keeps no copy that could go
 * stale. The class reference, constructor ID and field IDs are cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Reporting {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.publisher.reporting']/class[@name='AdServiceReportingHandler']"
	[global::Android.Runtime.Register ("com/zenteza/publisher/reporting/AdServiceReportingHandler", DoNotGenerateAcw=true)]
	public class AdServiceReportingHandler : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/reporting/AdServiceReportingHandler", ref java_class_handle);
			}
		}
		
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.publisher.reporting']/class[@name='AdServiceReportingHandler']/constructor[@name='AdServiceReportingHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AdServiceReportingHandler ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so no new instance is made.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// For a managed subclass, the Java object is created from the runtime type.
				if (GetType () != typeof (AdServiceReportingHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
							
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Handle is set between allocation and the Java constructor call, so it already
				// points at the new object while that constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		protected AdServiceReportingHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdServiceReportingHandler); }
		}

		static IntPtr a_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.reporting']/class[@name='AdServiceReportingHandler']/field[@name='a']"
		[Register ("a")]
		public long A {
			get {
				// The field ID for the signature J, a 64-bit Java long, is resolved on first
				// access and then shared by get and set.
				if (a_jfieldId == IntPtr.Zero)
					a_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "J");
				return JNIEnv.GetLongField (Handle, a_jfieldId);
			}
			set {
				if (a_jfieldId == IntPtr.Zero)
					a_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "J");
				// A long passes through JNI by value, so no reference has to be released after
				// SetField.
				try {
					JNIEnv.SetField (Handle, a_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr b_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.reporting']/class[@name='AdServiceReportingHandler']/field[@name='b']"
		[Register ("b")]
		public long B {
			get {
				// As with A, the ID is looked up once and reused, and the 64-bit value maps
				// directly to a C# long.
				if (b_jfieldId == IntPtr.Zero)
					b_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "J");
				return JNIEnv.GetLongField (Handle, b_jfieldId);
			}
			set {
				if (b_jfieldId == IntPtr.Zero)
					b_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "J");
				// The value is written straight into the Java field, with no local reference to
				// clean up.
				try {
					JNIEnv.SetField (Handle, b_jfieldId, value);
				} finally {
				}
			}
		}

	}
}
