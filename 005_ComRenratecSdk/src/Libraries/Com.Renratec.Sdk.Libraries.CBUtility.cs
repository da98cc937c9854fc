/*
 * Exposes static methods of the Java CBUtility class to C# without needing an instance. Each one
 * finds the class through class_ref and caches its JNI method ID on the first call. It then
 * invokes the method statically and converts the result. Booleans are returned directly, while
 * objects and strings pass through a transferred local reference. Results come back as whatever
 * the Java signature declares: the shared-preferences interface, a Handler, a string or a bool.
 * CBUtility instances exist only as wrappers around Java references handed to the internal
 * constructor.
 */
using System;
using Android.Runtime;


namespace Com.Renratec.Sdk.Libraries {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renratec.sdk.Libraries']/class[@name='CBUtility']"
	[global::Android.Runtime.Register ("com/renratec/sdk/Libraries/CBUtility", DoNotGenerateAcw=true)]
	public sealed class CBUtility : global::Java.Lang.Object {
	
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/renratec/sdk/Libraries/CBUtility", ref java_class_handle);
			}
		}

		internal CBUtility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CBUtility); }
		}

		/// <summary>
		/// Java method names are case-sensitive. A binds to "a", and the C# names here change only
		/// the case.
		/// </summary>
		static IntPtr id_a;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Libraries']/class[@name='CBUtility']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()Landroid/content/SharedPreferences;", "")]
		public static unsafe global::Android.Content.ISharedPreferences A ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetStaticMethodID (class_ref, "a", "()Landroid/content/SharedPreferences;");
			try {
				// GetObject with an interface type returns a managed object implementing
				// ISharedPreferences over the Java reference. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (JNIEnv.CallStaticObjectMethod  (class_ref, id_a), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_a_Landroid_app_Activity_;

		static IntPtr id_a_Landroid_content_Context_;

		static IntPtr id_a_Landroid_os_Handler_;

		static IntPtr id_a_Lcom_renratec_sdk_Renratec_CBFramework_;

		static IntPtr id_a_FLandroid_content_Context_;

		static IntPtr id_a_ILandroid_content_Context_;

		static IntPtr id_a_Ljava_util_Map_;

		static IntPtr id_b;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Libraries']/class[@name='CBUtility']/method[@name='b' and count(parameter)=0]"
		[Register ("b", "()Z", "")]
		public static unsafe bool B ()
		{
			if (id_b == IntPtr.Zero)
				id_b = JNIEnv.GetStaticMethodID (class_ref, "b", "()Z");
			try {
				// A Java boolean (signature Z) converts straight to bool, so no reference has to
				// be released.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_b);
			} finally {
			}
		}

		static IntPtr id_d;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Libraries']/class[@name='CBUtility']/method[@name='d' and count(parameter)=0]"
		[Register ("d", "()Ljava/lang/String;", "")]
		public static unsafe string D ()
		{
			if (id_d == IntPtr.Zero)
				id_d = JNIEnv.GetStaticMethodID (class_ref, "d", "()Ljava/lang/String;");
			try {
				// The string is copied and its local reference released. A null Java return yields
				// null rather than an empty string.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_d), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_e;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Libraries']/class[@name='CBUtility']/method[@name='e' and count(parameter)=0]"
		[Register ("e", "()Landroid/os/Handler;", "")]
		public static unsafe global::Android.OS.Handler E ()
		{
			if (id_e == IntPtr.Zero)
				id_e = JNIEnv.GetStaticMethodID (class_ref, "e", "()Landroid/os/Handler;");
			try {
				// The Handler wrapper takes ownership of the local reference. A null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallStaticObjectMethod  (class_ref, id_e), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_f;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Libraries']/class[@name='CBUtility']/method[@name='f' and count(parameter)=0]"
		[Register ("f", "()Z", "")]
		public static unsafe bool F ()
		{
			if (id_f == IntPtr.Zero)
				id_f = JNIEnv.GetStaticMethodID (class_ref, "f", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_f);
			} finally {
			}
		}

		static IntPtr id_g;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Libraries']/class[@name='CBUtility']/method[@name='g' and count(parameter)=0]"
		[Register ("g", "()Ljava/lang/String;", "")]
		public static unsafe string G ()
		{
			// Same lazy lookup as the other methods. Until G is first called, the field holds
			// IntPtr.Zero.
			if (id_g == IntPtr.Zero)
				id_g = JNIEnv.GetStaticMethodID (class_ref, "g", "()Ljava/lang/String;");
			try {
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_g), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_throwProguardError_Ljava_lang_Exception_;

	}
}
