/*
 * Wraps the Java class com/dalrivel/belvadex/veltavo/zalveLinErrorParams, which extends
 * LorvozaStandardParams and implements java.io.Serializable. Its two properties read and write a
 * Hashtable field and a String field through JNI on each access, with field IDs cached in statics
 * the first time they are used. The five-argument constructor converts its strings to JNI local
 * references and packs all the arguments into a JValue array. It then creates the Java object
 * either for the exact class or for a managed subclass, and releases the string references at the
 * end.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='zalveLinErrorParams']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/zalveLinErrorParams", DoNotGenerateAcw=true)]
	public class ZalveLinErrorParams : global::Com.Dalrivel.Belvadex.Veltavo.LorvozaStandardParams, global::Java.IO.ISerializable {
		/// <summary>
		/// Cached field ID for eventData; IntPtr.Zero until the first access.
		/// </summary>
		static IntPtr eventData_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='zalveLinErrorParams']/field[@name='eventData']"
		[global::Android.Runtime.Register ("eventData")]
		public  global::Java.Util.Hashtable EventData {
			get {
				if (eventData_jfieldId == IntPtr.Zero)
					eventData_jfieldId = JNIEnv.GetFieldID (class_ref, "eventData", "Ljava/util/Hashtable;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, eventData_jfieldId);
				// The getter returns a wrapper around the Java Hashtable itself, so changes made
				// through it affect the Java object's map.
				return global::Java.Lang.Object.GetObject<Java.Util.Hashtable> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (eventData_jfieldId == IntPtr.Zero)
					eventData_jfieldId = JNIEnv.GetFieldID (class_ref, "eventData", "Ljava/util/Hashtable;");
				// A local reference to the Hashtable being stored, released in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, eventData_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for eventName, a java.lang.String.
		/// </summary>
		static IntPtr eventName_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='zalveLinErrorParams']/field[@name='eventName']"
		[global::Android.Runtime.Register ("eventName")]
		public  string EventName {
			get {
				if (eventName_jfieldId == IntPtr.Zero)
					eventName_jfieldId = JNIEnv.GetFieldID (class_ref, "eventName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, eventName_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (eventName_jfieldId == IntPtr.Zero)
					eventName_jfieldId = JNIEnv.GetFieldID (class_ref, "eventName", "Ljava/lang/String;");
				// NewString builds the Java String that is stored, and it is deleted after
				// SetField.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, eventName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class cache for this subclass, separate from the one in LorvozaStandardParams, so field
		/// IDs resolve against zalveLinErrorParams.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/zalveLinErrorParams", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZalveLinErrorParams); }
		}

		/// <summary>
		/// Wraps an existing Java reference without calling any Java constructor.
		/// </summary>
		protected ZalveLinErrorParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static IntPtr id_ctor_IIILjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='zalveLinErrorParams']/constructor[@name='zalveLinErrorParams' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(IIILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ZalveLinErrorParams (int p0, int p1, int p2, string p3, string p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java instance is already bound to this object.
			if (Handle != IntPtr.Zero)
				return;

			// The strings are converted before the try block so that finally can delete both
			// references on every path, including the early return for subclasses.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// The stack-allocated JValue array holds p0 to p2 as ints and p3 and p4 as string
				// references, in the order of the signature
				// (IIILjava/lang/String;Ljava/lang/String;)V.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// For a managed subclass, the Java object is created for GetType() with the same
				// signature and arguments, and the cached constructor ID is not used.
				if (GetType () != typeof (ZalveLinErrorParams)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(IIILjava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IIILjava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor ID is resolved only once, the first time this exact class is
				// constructed.
				if (id_ctor_IIILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_IIILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIILjava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IIILjava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIILjava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// The Java constructor has already received the strings, so the local references
				// p3 and p4 are no longer needed.
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

	}
}
#pragma warning restore 1591
