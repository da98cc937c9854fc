/*
 * Exposes the Java class com/zenteza/publisher/reporting/AdReportManager to managed code. It reads
 * and writes the Java instance field e, which holds an SdkState, through the property E, and
 * invokes the Java method a, which takes no arguments. The class reference, constructor ID, field
 * ID and method ID are each resolved on first use and cached in static fields shared by all
 * instances.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Reporting {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.publisher.reporting']/class[@name='AdReportManager']"
	[global::Android.Runtime.Register ("com/zenteza/publisher/reporting/AdReportManager", DoNotGenerateAcw=true)]
	public class AdReportManager : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/reporting/AdReportManager", ref java_class_handle);
			}
		}
		
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.publisher.reporting']/class[@name='AdReportManager']/constructor[@name='AdReportManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AdReportManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached to this peer, construction returns without
			// making another one.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// A managed subclass gets its Java object from its own runtime type rather than
				// from AdReportManager's constructor.
				if (GetType () != typeof (AdReportManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
							
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The handle is set before FinishCreateInstance calls the Java constructor, so
				// Handle refers to the new object during that call.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		protected AdReportManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdReportManager); }
		}

		static IntPtr e_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher.reporting']/class[@name='AdReportManager']/field[@name='e']"
		[Register ("e")]
		public global::Com.Zenteza.Publisher.Env.SdkState E {
			get {
				// The getter and setter share one cached field ID, and whichever of them runs
				// first resolves it.
				if (e_jfieldId == IntPtr.Zero)
					e_jfieldId = JNIEnv.GetFieldID (class_ref, "e", "Lcom/zenteza/publisher/env/SdkState;");
				// GetObjectField returns a local reference, and GetObject takes ownership of it
				// through TransferLocalRef, so nothing is left to release here.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, e_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Env.SdkState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (e_jfieldId == IntPtr.Zero)
					e_jfieldId = JNIEnv.GetFieldID (class_ref, "e", "Lcom/zenteza/publisher/env/SdkState;");
				// The local reference made for value is deleted in finally, so it is released even
				// if SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, e_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_a;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.reporting']/class[@name='AdReportManager']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()V", "")]
		public unsafe void A ()
		{
			// The method ID for a is resolved once, and every later call reuses it.
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetMethodID (class_ref, "a", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_a);
			} finally {
			}
		}

	}
}
