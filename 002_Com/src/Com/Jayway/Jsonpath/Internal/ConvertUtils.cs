/*
 * Binds the Java class com.jayway.jsonpath.internal.ConvertUtils. It either wraps an existing Java
 * object or creates a new one through the parameterless constructor, and it resolves the class
 * handle and the constructor ID once each and caches them in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath.Internal {


	[global::Android.Runtime.Register ("com/jayway/jsonpath/internal/ConvertUtils", DoNotGenerateAcw=true)]
	public partial class ConvertUtils : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jayway/jsonpath/internal/ConvertUtils", ref java_class_handle);
			}
		}

		protected ConvertUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConvertUtils); }
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ConvertUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Only a managed subclass takes this branch, creating its own registered Java
				// type; a plain ConvertUtils uses the cached <init> ID below.
				if (GetType () != typeof (ConvertUtils)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// SetHandle takes the local reference from StartCreateInstance before
				// FinishCreateInstance runs the Java constructor on it.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
			} finally {
			}
		}

		static IntPtr id_toDouble_Ljava_lang_Object_;
		static IntPtr id_toInt_Ljava_lang_Object_;
		static IntPtr id_toLong_Ljava_lang_Object_;
		static IntPtr id_toString_Ljava_lang_Object_;
	}
}
