/*
 * Exposes the fields of a Java object of class
 * com/dalrivel/belvadex/veltavo/lorvozaPremiumEventData to C# as properties, and creates new
 * instances through its no-argument Java constructor. Every property reads or writes the Java
 * field directly through JNI, so C# keeps no copy of the values. Each field keeps its JNI field ID
 * in its own static, resolved on first use by whichever accessor runs first and reused after that.
 * All of them use class_ref, which looks up and caches the Java class. String fields go through
 * JNI strings, Integer fields through wrapped Java objects, and the single int field is passed
 * directly.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/lorvozaPremiumEventData", DoNotGenerateAcw=true)]
	public class LorvozaPremiumEventData : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for gdnDynamicResponseCode, shared by the getter and the setter;
		/// IntPtr.Zero means it has not been resolved yet.
		/// </summary>
		static IntPtr gdnDynamicResponseCode_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/field[@name='gdnDynamicResponseCode']"
		[global::Android.Runtime.Register ("gdnDynamicResponseCode")]
		public  string GdnDynamicResponseCode {
			// Reads the Java String field on each call, so a change made on the Java side shows up
			// on the next read.
			get {
				// The lookup only happens on the first access; if the setter ran first, the getter
				// reuses the ID it stored.
				if (gdnDynamicResponseCode_jfieldId == IntPtr.Zero)
					gdnDynamicResponseCode_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnDynamicResponseCode", "Ljava/lang/String;");
				// GetObjectField returns a new JNI local reference, or zero when the Java field
				// holds null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, gdnDynamicResponseCode_jfieldId);
				// TransferLocalRef hands the local reference to GetString, which copies the text
				// into a managed string and releases the reference, so the getter frees nothing
				// itself.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a new Java String built from value into the field, replacing what was there
			// before.
			set {
				if (gdnDynamicResponseCode_jfieldId == IntPtr.Zero)
					gdnDynamicResponseCode_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnDynamicResponseCode", "Ljava/lang/String;");
				// NewString makes a JNI local reference that this setter owns until the finally
				// block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Once SetField runs, the Java field keeps its own reference to the string, so
					// the local one is no longer needed.
					JNIEnv.SetField (Handle, gdnDynamicResponseCode_jfieldId, native_value);
				} finally {
					// Deleting in finally frees the local reference even when SetField throws, so
					// repeated sets do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for gdnDynamicShown, which holds a boxed java.lang.Integer rather than a
		/// primitive, so the Java field can be null.
		/// </summary>
		static IntPtr gdnDynamicShown_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/field[@name='gdnDynamicShown']"
		[global::Android.Runtime.Register ("gdnDynamicShown")]
		public  global::Java.Lang.Integer GdnDynamicShown {
			get {
				if (gdnDynamicShown_jfieldId == IntPtr.Zero)
					gdnDynamicShown_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnDynamicShown", "Ljava/lang/Integer;");
				// Same read pattern as the string fields, except the result is wrapped as a Java
				// object rather than copied into managed text.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, gdnDynamicShown_jfieldId);
				// GetObject<Java.Lang.Integer> takes over the local reference and returns a
				// managed wrapper, so callers see a Java Integer and must unbox it themselves.
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (gdnDynamicShown_jfieldId == IntPtr.Zero)
					gdnDynamicShown_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnDynamicShown", "Ljava/lang/Integer;");
				// ToLocalJniHandle creates a local reference to the Java peer of value, which this
				// setter deletes after storing it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, gdnDynamicShown_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for gdnFeatureTapCount; like the other Integer fields, it uses the
		/// signature Ljava/lang/Integer; in both accessors.
		/// </summary>
		static IntPtr gdnFeatureTapCount_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/field[@name='gdnFeatureTapCount']"
		[global::Android.Runtime.Register ("gdnFeatureTapCount")]
		public  global::Java.Lang.Integer GdnFeatureTapCount {
			get {
				if (gdnFeatureTapCount_jfieldId == IntPtr.Zero)
					gdnFeatureTapCount_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnFeatureTapCount", "Ljava/lang/Integer;");
				// Read the current Java value on each access; no managed cache holds it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, gdnFeatureTapCount_jfieldId);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (gdnFeatureTapCount_jfieldId == IntPtr.Zero)
					gdnFeatureTapCount_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnFeatureTapCount", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, gdnFeatureTapCount_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for gdnIconTapCount, resolved the first time either accessor runs.
		/// </summary>
		static IntPtr gdnIconTapCount_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/field[@name='gdnIconTapCount']"
		[global::Android.Runtime.Register ("gdnIconTapCount")]
		public  global::Java.Lang.Integer GdnIconTapCount {
			get {
				if (gdnIconTapCount_jfieldId == IntPtr.Zero)
					gdnIconTapCount_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnIconTapCount", "Ljava/lang/Integer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, gdnIconTapCount_jfieldId);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (gdnIconTapCount_jfieldId == IntPtr.Zero)
					gdnIconTapCount_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnIconTapCount", "Ljava/lang/Integer;");
				// Local reference to the Java Integer being stored, deleted in finally whether or
				// not SetField succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, gdnIconTapCount_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for gdnNoInternet, the only field here with the primitive JNI signature
		/// "I".
		/// </summary>
		static IntPtr gdnNoInternet_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/field[@name='gdnNoInternet']"
		[global::Android.Runtime.Register ("gdnNoInternet")]
		public  int GdnNoInternet {
			// A primitive int needs no JNI reference, so there is nothing to release and no
			// try/finally block.
			get {
				if (gdnNoInternet_jfieldId == IntPtr.Zero)
					gdnNoInternet_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnNoInternet", "I");
				// GetIntField returns the 32-bit value directly; for example, a Java field holding
				// 3 reads as 3 with no wrapper object.
				return JNIEnv.GetIntField (Handle, gdnNoInternet_jfieldId);
			}
			set {
				if (gdnNoInternet_jfieldId == IntPtr.Zero)
					gdnNoInternet_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnNoInternet", "I");
				// The int is copied into the Java field as is, so the value 0 is stored as 0 and
				// never as null.
				JNIEnv.SetField (Handle, gdnNoInternet_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for gdnNotShown.
		/// </summary>
		static IntPtr gdnNotShown_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/field[@name='gdnNotShown']"
		[global::Android.Runtime.Register ("gdnNotShown")]
		public  global::Java.Lang.Integer GdnNotShown {
			get {
				if (gdnNotShown_jfieldId == IntPtr.Zero)
					gdnNotShown_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnNotShown", "Ljava/lang/Integer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, gdnNotShown_jfieldId);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (gdnNotShown_jfieldId == IntPtr.Zero)
					gdnNotShown_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnNotShown", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, gdnNotShown_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for gdnStaticResponseCode; it follows the same String pattern as
		/// gdnDynamicResponseCode, with its own static ID.
		/// </summary>
		static IntPtr gdnStaticResponseCode_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/field[@name='gdnStaticResponseCode']"
		[global::Android.Runtime.Register ("gdnStaticResponseCode")]
		public  string GdnStaticResponseCode {
			get {
				if (gdnStaticResponseCode_jfieldId == IntPtr.Zero)
					gdnStaticResponseCode_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnStaticResponseCode", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, gdnStaticResponseCode_jfieldId);
				// A null Java String comes back as a zero reference, which the getter passes to
				// GetString.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (gdnStaticResponseCode_jfieldId == IntPtr.Zero)
					gdnStaticResponseCode_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnStaticResponseCode", "Ljava/lang/String;");
				// Each assignment makes a fresh Java String from the managed text; this setter
				// never reuses a string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, gdnStaticResponseCode_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for gdnStaticShown.
		/// </summary>
		static IntPtr gdnStaticShown_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/field[@name='gdnStaticShown']"
		[global::Android.Runtime.Register ("gdnStaticShown")]
		public  global::Java.Lang.Integer GdnStaticShown {
			get {
				if (gdnStaticShown_jfieldId == IntPtr.Zero)
					gdnStaticShown_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnStaticShown", "Ljava/lang/Integer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, gdnStaticShown_jfieldId);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (gdnStaticShown_jfieldId == IntPtr.Zero)
					gdnStaticShown_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnStaticShown", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, gdnStaticShown_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for gdnTabTapCount.
		/// </summary>
		static IntPtr gdnTabTapCount_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/field[@name='gdnTabTapCount']"
		[global::Android.Runtime.Register ("gdnTabTapCount")]
		public  global::Java.Lang.Integer GdnTabTapCount {
			get {
				if (gdnTabTapCount_jfieldId == IntPtr.Zero)
					gdnTabTapCount_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnTabTapCount", "Ljava/lang/Integer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, gdnTabTapCount_jfieldId);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (gdnTabTapCount_jfieldId == IntPtr.Zero)
					gdnTabTapCount_jfieldId = JNIEnv.GetFieldID (class_ref, "gdnTabTapCount", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, gdnTabTapCount_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for ratePromptType, which holds a java.lang.String.
		/// </summary>
		static IntPtr ratePromptType_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/field[@name='ratePromptType']"
		[global::Android.Runtime.Register ("ratePromptType")]
		public  string RatePromptType {
			get {
				if (ratePromptType_jfieldId == IntPtr.Zero)
					ratePromptType_jfieldId = JNIEnv.GetFieldID (class_ref, "ratePromptType", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, ratePromptType_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ratePromptType_jfieldId == IntPtr.Zero)
					ratePromptType_jfieldId = JNIEnv.GetFieldID (class_ref, "ratePromptType", "Ljava/lang/String;");
				// NewString converts the managed string to a Java String, held as a local
				// reference until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ratePromptType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field IDs for sdkSurveyQuestion1 through 3; each has its own static, so resolving
		/// one does not resolve the others.
		/// </summary>
		static IntPtr sdkSurveyQuestion1_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/field[@name='sdkSurveyQuestion1']"
		[global::Android.Runtime.Register ("sdkSurveyQuestion1")]
		public  global::Java.Lang.Integer SdkSurveyQuestion1 {
			get {
				if (sdkSurveyQuestion1_jfieldId == IntPtr.Zero)
					sdkSurveyQuestion1_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkSurveyQuestion1", "Ljava/lang/Integer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, sdkSurveyQuestion1_jfieldId);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sdkSurveyQuestion1_jfieldId == IntPtr.Zero)
					sdkSurveyQuestion1_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkSurveyQuestion1", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, sdkSurveyQuestion1_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr sdkSurveyQuestion2_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/field[@name='sdkSurveyQuestion2']"
		[global::Android.Runtime.Register ("sdkSurveyQuestion2")]
		public  global::Java.Lang.Integer SdkSurveyQuestion2 {
			get {
				if (sdkSurveyQuestion2_jfieldId == IntPtr.Zero)
					sdkSurveyQuestion2_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkSurveyQuestion2", "Ljava/lang/Integer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, sdkSurveyQuestion2_jfieldId);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sdkSurveyQuestion2_jfieldId == IntPtr.Zero)
					sdkSurveyQuestion2_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkSurveyQuestion2", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, sdkSurveyQuestion2_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Third survey question field, which follows the same Integer pattern as the two before
		/// it.
		/// </summary>
		static IntPtr sdkSurveyQuestion3_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/field[@name='sdkSurveyQuestion3']"
		[global::Android.Runtime.Register ("sdkSurveyQuestion3")]
		public  global::Java.Lang.Integer SdkSurveyQuestion3 {
			get {
				if (sdkSurveyQuestion3_jfieldId == IntPtr.Zero)
					sdkSurveyQuestion3_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkSurveyQuestion3", "Ljava/lang/Integer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, sdkSurveyQuestion3_jfieldId);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sdkSurveyQuestion3_jfieldId == IntPtr.Zero)
					sdkSurveyQuestion3_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkSurveyQuestion3", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, sdkSurveyQuestion3_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for sdkSurveyText, a java.lang.String field.
		/// </summary>
		static IntPtr sdkSurveyText_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/field[@name='sdkSurveyText']"
		[global::Android.Runtime.Register ("sdkSurveyText")]
		public  string SdkSurveyText {
			get {
				if (sdkSurveyText_jfieldId == IntPtr.Zero)
					sdkSurveyText_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkSurveyText", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, sdkSurveyText_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sdkSurveyText_jfieldId == IntPtr.Zero)
					sdkSurveyText_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkSurveyText", "Ljava/lang/String;");
				// Local reference to the new Java String, released after the field is set.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, sdkSurveyText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills with the resolved class reference; it is shared
		/// by every field lookup and by constructor resolution in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every GetFieldID and GetMethodID call above goes through this property, passing
		/// java_class_handle by ref so the class only needs to be resolved once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/lorvozaPremiumEventData", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses ThresholdClass together with ThresholdType to tell this
		/// exact binding apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against the runtime type so a subclass is recognized as not being this class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaPremiumEventData); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, and transfer says whether the wrapper takes
		/// ownership of that handle; no Java constructor runs.
		/// </summary>
		protected LorvozaPremiumEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Cached method ID for the Java no-argument constructor "()V", used only when the exact
		/// type is LorvozaPremiumEventData.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPremiumEventData']/constructor[@name='lorvozaPremiumEventData' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LorvozaPremiumEventData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the object is already bound to a Java instance, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from GetType() instead of
				// class_ref, so the Java object matches the subclass rather than this base class.
				if (GetType () != typeof (LorvozaPremiumEventData)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is resolved once and then reused by every later direct
				// construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// SetHandle must run before FinishCreateInstance, which uses Handle to run the
				// Java constructor on the newly allocated object.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
#pragma warning restore 1591
