/*
 * Wraps the Java class pelmeZoReportingParams, exposing its no-argument constructor and its two
 * Java fields, eventData and eventName, as read-write properties. Field IDs are resolved with
 * JNIEnv.GetFieldID on the first get or set and cached in statics shared by all instances. A read
 * wraps the current Java field value in a managed object or string. A write converts the managed
 * value to a JNI local reference, stores it, then deletes that local reference. Construction works
 * the same way as in LorvozaSessionEndParams: it reuses an existing handle, builds a subclass's
 * own Java peer, or calls this class's constructor.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='pelmeZoReportingParams']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/pelmeZoReportingParams", DoNotGenerateAcw=true)]
	public class PelmeZoReportingParams : global::Com.Dalrivel.Belvadex.Veltavo.LorvozaStandardParams, global::Java.IO.ISerializable {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/pelmeZoReportingParams", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PelmeZoReportingParams); }
		}

		protected PelmeZoReportingParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='pelmeZoReportingParams']/constructor[@name='pelmeZoReportingParams' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PelmeZoReportingParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (PelmeZoReportingParams)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Field ID shared across instances; it stays zero until EventData is first read or
		/// written.
		/// </summary>
		static IntPtr eventData_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='pelmeZoReportingParams']/field[@name='eventData']"
		[Register ("eventData")]
		public global::Com.Dalrivel.Belvadex.Veltavo.LorvozaPremiumEventData EventData {
			get {
				if (eventData_jfieldId == IntPtr.Zero)
					eventData_jfieldId = JNIEnv.GetFieldID (class_ref, "eventData", "Lcom/dalrivel/belvadex/veltavo/lorvozaPremiumEventData;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, eventData_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the returned
				// wrapper, so no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaPremiumEventData> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (eventData_jfieldId == IntPtr.Zero)
					eventData_jfieldId = JNIEnv.GetFieldID (class_ref, "eventData", "Lcom/dalrivel/belvadex/veltavo/lorvozaPremiumEventData;");
				// The finally deletes this local reference after SetField even if SetField throws,
				// so repeated sets do not fill the JNI local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, eventData_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for eventName, cached the same way as eventData_jfieldId.
		/// </summary>
		static IntPtr eventName_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='pelmeZoReportingParams']/field[@name='eventName']"
		[Register ("eventName")]
		public string EventName {
			get {
				if (eventName_jfieldId == IntPtr.Zero)
					eventName_jfieldId = JNIEnv.GetFieldID (class_ref, "eventName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, eventName_jfieldId);
				// GetString takes ownership of the local reference and returns a .NET copy of the
				// Java string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (eventName_jfieldId == IntPtr.Zero)
					eventName_jfieldId = JNIEnv.GetFieldID (class_ref, "eventName", "Ljava/lang/String;");
				// NewString copies the managed string into a new Java string, which is deleted
				// right after SetField because the Java field holds its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, eventName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
