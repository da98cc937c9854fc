/*
 * Wraps a Java enum nested in zalveLin so C# code can read its constants, look one up by name and
 * list them all. Each constant property caches only its field ID and reads the Java static field
 * afresh on every access. ValueOf and Values call the enum's static Java methods. The internal
 * constructor means instances reach C# only by wrapping Java objects through these members.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {
	public abstract partial class ZalveLin {

		/// <java-name>
		/// com/dalrivel/belvadex/zalvelin/zalveLin$lorvozaStoreType
		/// </java-name>
		[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/zalveLin$lorvozaStoreType", DoNotGenerateAcw = true)]
		public sealed partial class LorvozaStoreType : global::Java.Lang.Enum {

			/// <summary>
			/// Caches the Java class reference for the nested enum. The $ in its name marks it as
			/// nested inside zalveLin.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The handle is looked up on the first read only; later reads reuse
					// java_class_handle.
					return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/zalveLin$lorvozaStoreType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Field ID for the Java constant debug, resolved on the first read of Debug.
			/// </summary>
			static IntPtr debug_jfieldId;

			/// <java-name>
			/// debug
			/// </java-name>
			[global::Android.Runtime.Register ("debug")]
			public static global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin.LorvozaStoreType Debug {
				get {
					if (debug_jfieldId == IntPtr.Zero)
						debug_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "debug", "Lcom/dalrivel/belvadex/zalvelin/zalveLin$lorvozaStoreType;");
					// The field value is fetched again on each access, and the wrapper is given
					// ownership of the new local reference by TransferLocalRef.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, debug_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin.LorvozaStoreType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the second enum constant, resolved lazily like debug_jfieldId.
			/// </summary>
			static IntPtr amazon_jfieldId;

			/// <java-name>
			/// amazon
			/// </java-name>
			[global::Android.Runtime.Register ("amazon")]
			public static global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin.LorvozaStoreType Amazon {
				get {
					if (amazon_jfieldId == IntPtr.Zero)
						amazon_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "amazon", "Lcom/dalrivel/belvadex/zalvelin/zalveLin$lorvozaStoreType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, amazon_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin.LorvozaStoreType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the third enum constant, following the same pattern.
			/// </summary>
			static IntPtr google_jfieldId;

			/// <java-name>
			/// google
			/// </java-name>
			[global::Android.Runtime.Register ("google")]
			public static global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin.LorvozaStoreType Google {
				get {
					if (google_jfieldId == IntPtr.Zero)
						google_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "google", "Lcom/dalrivel/belvadex/zalvelin/zalveLin$lorvozaStoreType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, google_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin.LorvozaStoreType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Tie the wrapper to the nested Java class and to LorvozaStoreType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (LorvozaStoreType); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot build a LorvozaStoreType directly.
			/// </summary>
			internal LorvozaStoreType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID for the enum's static valueOf, resolved on first use.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin.lorvozaStoreType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dalrivel/belvadex/zalvelin/zalveLin$lorvozaStoreType;", "")]
			public static unsafe global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin.LorvozaStoreType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalrivel/belvadex/zalvelin/zalveLin$lorvozaStoreType;");
				// NewString makes a Java string local reference for the name. The finally block
				// deletes it whether or not valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java enum valueOf matches the exact constant name. For example, "debug"
					// returns the Debug constant, while "Debug" matches nothing and the Java
					// method throws.
					global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin.LorvozaStoreType __ret = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin.LorvozaStoreType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for the enum's static values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin.lorvozaStoreType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/dalrivel/belvadex/zalvelin/zalveLin$lorvozaStoreType;", "")]
			public static unsafe global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin.LorvozaStoreType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalrivel/belvadex/zalvelin/zalveLin$lorvozaStoreType;");
				// The Java array comes back as a local reference that GetArray takes over with
				// TransferLocalRef. GetArray converts it into a LorvozaStoreType[] in the order
				// Java's values returns.
				return (global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin.LorvozaStoreType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin.LorvozaStoreType));
			}
		}
	}
}
