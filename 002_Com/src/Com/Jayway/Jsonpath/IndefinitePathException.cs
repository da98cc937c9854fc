/*
 * Managed view of the Java exception com.jayway.jsonpath.IndefinitePathException, a
 * RuntimeException. It is built only around an existing Java exception handle, and its class
 * reference is looked up on first use and cached.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath {
	[global::Android.Runtime.Register ("com/jayway/jsonpath/IndefinitePathException", DoNotGenerateAcw=true)]
	public partial class IndefinitePathException : global::Java.Lang.RuntimeException {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jayway/jsonpath/IndefinitePathException", ref java_class_handle);
			}
		}

		protected IndefinitePathException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IndefinitePathException); }
		}

		static IntPtr id_ctor_Ljava_lang_String_;
	}
}
