/*
 * Exposes the Java JsonSyntaxException to C# as a sealed subclass of JsonParseException, built
 * from an existing JNI reference whose ownership mode is passed in.
 */
using System;
using Android.Runtime;

namespace Com.Google.Gson {
	[global::Android.Runtime.Register ("com/google/gson/JsonSyntaxException", DoNotGenerateAcw=true)]
	public sealed class JsonSyntaxException : global::Com.Google.Gson.JsonParseException {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the looked-up class handle in java_class_handle on first use
				// and reuses it on later reads.
				return JNIEnv.FindClass ("com/google/gson/JsonSyntaxException", ref java_class_handle);
			}
		}

		/// <summary>
		/// Supplies this exception's Java class handle to the base class's JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (JsonSyntaxException); }
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Throwable_;
		static IntPtr id_ctor_Ljava_lang_Throwable_;

		internal JsonSyntaxException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
