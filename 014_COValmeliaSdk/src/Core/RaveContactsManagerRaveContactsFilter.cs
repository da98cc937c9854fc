/*
 * Mirrors the Java enum RaveContactsManager.RaveContactsFilter. Each static property resolves the
 * JNI ID of one enum constant's static field on first use, reads the field and wraps the returned
 * reference. ValueOf and Values call the enum's static valueOf and values methods the same way.
 * All lookups go through class_ref, which finds the Java class once and caches its handle in
 * java_class_handle. Instances are built only from existing Java references, through the internal
 * constructor.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContactsManager.RaveContactsFilter']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter", DoNotGenerateAcw=true)]
	public sealed class RaveContactsManagerRaveContactsFilter : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID of EXCLUDE_USING_APP; zero until ExcludeUsingApp is first read, then reused by
		/// every later read.
		/// </summary>
		static IntPtr EXCLUDE_USING_APP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContactsManager.RaveContactsFilter']/field[@name='EXCLUDE_USING_APP']"
		[Register ("EXCLUDE_USING_APP")]
		public static CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter ExcludeUsingApp {
			get {
				if (EXCLUDE_USING_APP_jfieldId == IntPtr.Zero)
					EXCLUDE_USING_APP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXCLUDE_USING_APP", "Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;");
				// Each read fetches the static field again and wraps the new local reference,
				// which the wrapper takes over (TransferLocalRef).
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter> (JNIEnv.GetStaticObjectField (class_ref, EXCLUDE_USING_APP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INCLUDE_ALL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContactsManager.RaveContactsFilter']/field[@name='INCLUDE_ALL']"
		[Register ("INCLUDE_ALL")]
		public static CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter IncludeAll {
			get {
				// Same lazy field lookup as ExcludeUsingApp, for INCLUDE_ALL.
				if (INCLUDE_ALL_jfieldId == IntPtr.Zero)
					INCLUDE_ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCLUDE_ALL", "Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;");
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter> (JNIEnv.GetStaticObjectField (class_ref, INCLUDE_ALL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INCLUDE_ONLY_USING_APP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContactsManager.RaveContactsFilter']/field[@name='INCLUDE_ONLY_USING_APP']"
		[Register ("INCLUDE_ONLY_USING_APP")]
		public static CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter IncludeOnlyUsingApp {
			get {
				// Same lazy field lookup as ExcludeUsingApp, for INCLUDE_ONLY_USING_APP.
				if (INCLUDE_ONLY_USING_APP_jfieldId == IntPtr.Zero)
					INCLUDE_ONLY_USING_APP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCLUDE_ONLY_USING_APP", "Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;");
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter> (JNIEnv.GetStaticObjectField (class_ref, INCLUDE_ONLY_USING_APP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Zero until class_ref first runs; FindClass fills it through the ref parameter and
		/// returns the stored handle on later calls instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter", ref java_class_handle);
			}
		}

		/// <summary>
		/// The threshold class is the enum's own class handle, shared by all instances.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveContactsManagerRaveContactsFilter); }
		}

		/// <summary>
		/// Wraps a Java reference that already holds an enum constant; ownership follows
		/// 'transfer'.
		/// </summary>
		internal RaveContactsManagerRaveContactsFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContactsManager.RaveContactsFilter']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;", "")]
		public static unsafe CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;");
			// The name becomes a Java string reference, and the finally block deletes it even when
			// valueOf throws; Java's Enum.valueOf throws IllegalArgumentException for a name
			// matching no constant, while ValueOf("INCLUDE_ALL") yields the same constant as
			// IncludeAll.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result reference is taken over by the wrapper that GetObject returns.
				CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter __ret = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveContactsManager.RaveContactsFilter']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;", "")]
		public static unsafe CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;");
			// Java's values() returns a new array of the constants in declaration order; GetArray
			// takes over that array reference and builds a managed array of wrappers from it.
			return (CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsFilter));
		}

	}
}
