/*
 * Exposes the Java enum Visibility to C# as a sealed wrapper with the constants Gone, Invisible
 * and Visible, plus Values. Each constant getter looks up its static field ID once, caches it,
 * then reads the field on every access and wraps the returned local reference as a managed
 * Visibility. The class reference is resolved lazily through FindClass, which keeps its result in
 * java_class_handle.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='Visibility']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/ui/Visibility", DoNotGenerateAcw=true)]
	public sealed class Visibility : global::Java.Lang.Enum {

		static IntPtr Gone_jfieldId;

		[Register ("Gone")]
		public static Visibility Gone {
			get {
				// The field ID is looked up only while the cache is zero; the field value itself
				// is fetched fresh on each access.
				if (Gone_jfieldId == IntPtr.Zero)
					Gone_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Gone", "Lco/valmelia/sdk/ui/Visibility;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Gone_jfieldId);
				return global::Java.Lang.Object.GetObject<Visibility> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Invisible_jfieldId;

		[Register ("Invisible")]
		public static Visibility Invisible {
			get {
				if (Invisible_jfieldId == IntPtr.Zero)
					Invisible_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Invisible", "Lco/valmelia/sdk/ui/Visibility;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Invisible_jfieldId);
				return global::Java.Lang.Object.GetObject<Visibility> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Visible_jfieldId;

		[Register ("Visible")]
		public static Visibility Visible {
			get {
				if (Visible_jfieldId == IntPtr.Zero)
					Visible_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Visible", "Lco/valmelia/sdk/ui/Visibility;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Visible_jfieldId);
				return global::Java.Lang.Object.GetObject<Visibility> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by reference lets FindClass store the class handle on first
		/// use and return it on later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/ui/Visibility", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Visibility); }
		}

		internal Visibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		static IntPtr id_values;
		[Register ("values", "()[Lco/valmelia/sdk/ui/Visibility;", "")]
		public static Visibility[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/valmelia/sdk/ui/Visibility;");
			try {
				// Calls the Java static values(), then converts the returned Java array into a
				// managed Visibility array, taking ownership of the array's local reference.
				return (Visibility[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Visibility));
			} finally {
			}
		}
	}
}
