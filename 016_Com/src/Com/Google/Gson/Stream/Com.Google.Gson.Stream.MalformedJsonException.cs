/*
 * Binds the Java Gson exception for malformed JSON as a .NET IOException, resolving its Java class
 * lazily through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Google.Gson.Stream
{
	[Register ("com/google/gson/stream/MalformedJsonException", DoNotGenerateAcw = true)]
	public sealed class MalformedJsonException : Java.IO.IOException
	{
		/// <summary>
		/// Cached JNI class handle; FindClass fills it on first access and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Throwable_;
		static IntPtr id_ctor_Ljava_lang_Throwable_;

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the JNI
		/// reference.
		/// </summary>
		internal MalformedJsonException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/gson/stream/MalformedJsonException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override Type ThresholdType {
			get {
				return typeof (MalformedJsonException);
			}
		}
	}
}
