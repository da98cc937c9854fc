/*
 * Binds the Java CBLogging class and its nested Level enum for C#. CBLogging itself is only
 * wrapped around existing Java objects through its internal constructor, and its class is resolved
 * once by class_ref. Level exposes three enum constants, All, Integration and None, by reading the
 * Java static fields of the same names, and Values returns the enum's constants as a managed
 * array. Each lookup caches its JNI field or method ID in a static field on first use and reuses
 * it afterwards.
 */
using System;
using Android.Runtime;


namespace Com.Renratec.Sdk.Libraries {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renratec.sdk.Libraries']/class[@name='CBLogging']"
	[global::Android.Runtime.Register ("com/renratec/sdk/Libraries/CBLogging", DoNotGenerateAcw=true)]
	public sealed class CBLogging : global::Java.Lang.Object {
	
		/// <summary>
		/// Filled once by FindClass and reused by every later class_ref read in CBLogging. Level
		/// keeps a separate handle of its own.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/renratec/sdk/Libraries/CBLogging", ref java_class_handle);
			}
		}

		internal CBLogging (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CBLogging); }
		}
		static IntPtr id_a_Ljava_lang_Object_Ljava_lang_String_;

		static IntPtr id_a_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Throwable_;

		static IntPtr id_b_Ljava_lang_Object_Ljava_lang_String_;

		static IntPtr id_b_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Throwable_;

		static IntPtr id_c_Ljava_lang_Object_Ljava_lang_String_;

		static IntPtr id_c_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Throwable_;

		static IntPtr id_d_Ljava_lang_Object_Ljava_lang_String_;

		static IntPtr id_d_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Throwable_;

		static IntPtr id_e_Ljava_lang_Object_Ljava_lang_String_;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.renratec.sdk.Libraries']/class[@name='CBLogging']/class[@name='Level']"
		[Register ("com/renratec/sdk/Libraries/CBLogging$Level", DoNotGenerateAcw=true)]
		public sealed class Level : global::Java.Lang.Enum {
		
		/// <summary>
		/// Level declares its own class handle and class_ref, hiding the outer members of the same
		/// names. Every lookup inside Level therefore resolves CBLogging$Level, the JNI name of the
		/// nested Java class, and never CBLogging itself.
		/// </summary>
		internal static IntPtr java_class_handle;
			internal Level (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/renratec/sdk/Libraries/CBLogging$Level", ref java_class_handle);
			}
		}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Level); }
			}

			static IntPtr ALL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Libraries']/class[@name='CBLogging']/class[@name='Level']/field[@name='ALL']"
			[Register ("ALL")]
			public static global::Com.Renratec.Sdk.Libraries.CBLogging.Level All {
				get {
					// Only the field ID is cached. The field value is fetched on every read, so
					// each access to All makes a fresh JNI call and passes the result through
					// GetObject.
					if (ALL_jfieldId == IntPtr.Zero)
						ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Lcom/renratec/sdk/Libraries/CBLogging$Level;");
					// __ret is a local reference that the next line hands over with
					// TransferLocalRef, so it must not be used after that call.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Libraries.CBLogging.Level> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr INTEGRATION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Libraries']/class[@name='CBLogging']/class[@name='Level']/field[@name='INTEGRATION']"
			[Register ("INTEGRATION")]
			public static global::Com.Renratec.Sdk.Libraries.CBLogging.Level Integration {
				get {
					if (INTEGRATION_jfieldId == IntPtr.Zero)
						INTEGRATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTEGRATION", "Lcom/renratec/sdk/Libraries/CBLogging$Level;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTEGRATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Libraries.CBLogging.Level> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NONE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk.Libraries']/class[@name='CBLogging']/class[@name='Level']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::Com.Renratec.Sdk.Libraries.CBLogging.Level None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/renratec/sdk/Libraries/CBLogging$Level;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Libraries.CBLogging.Level> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Libraries']/class[@name='CBLogging']/class[@name='Level']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/renratec/sdk/Libraries/CBLogging$Level;", "")]
			public static unsafe global::Com.Renratec.Sdk.Libraries.CBLogging.Level[] Values ()
			{
				// Static lookup: the method ID and the call both use class_ref rather than an
				// instance Handle, so Values works without any Level object.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/renratec/sdk/Libraries/CBLogging$Level;");
				try {
					// GetArray copies the Java array into a newly allocated managed Level[], in
					// the declaration order that Java's values() defines, and releases the local
					// reference. Callers may modify the returned array without affecting later
					// calls.
					return (global::Com.Renratec.Sdk.Libraries.CBLogging.Level[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renratec.Sdk.Libraries.CBLogging.Level));
				} finally {
				}
			}

		}
	}
}
