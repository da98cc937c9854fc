/*
 * Exposes a Java object's two instance fields, a support-library Fragment and a string tag, as
 * read/write .NET properties by reading and writing those fields directly over JNI. Field IDs are
 * looked up on first access and kept in statics, and each JNI local reference made by an accessor
 * is released or handed off before it returns.
 */
using System;
using System.Text;
using Android.Runtime;




using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Java.IO;
using Java.Lang;

namespace CO.Valmelia.Wellavia.UI.Scene {
	[global::Android.Runtime.Register ("co/valmelia/wellavia/ui/scene/FragmentCompatInfo", DoNotGenerateAcw=true)]
	public class FragmentCompatInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for "fragment"; zero means not yet resolved, so whichever accessor
		/// runs first fills it.
		/// </summary>
		static IntPtr fragment_jfieldId;

		[Register ("fragment")]
		public global::Android.Support.V4.App.Fragment Fragment {
			get {
				if (fragment_jfieldId == IntPtr.Zero)
					fragment_jfieldId = JNIEnv.GetFieldID (class_ref, "fragment", "Landroid/support/v4/app/Fragment;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, fragment_jfieldId);
				// TransferLocalRef lets the wrapper lookup take over the local ref returned by
				// GetObjectField, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.Fragment> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (fragment_jfieldId == IntPtr.Zero)
					fragment_jfieldId = JNIEnv.GetFieldID (class_ref, "fragment", "Landroid/support/v4/app/Fragment;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, fragment_jfieldId, native_value);
				} finally {
					// The Java field holds its own reference once set, so the temporary local ref
					// is freed here even if SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr tag_jfieldId;

		[Register ("tag")]
		public string Tag {
			get {
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tag_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, tag_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first use and afterwards returns the handle kept in
		/// java_class_handle; the field-ID lookups above depend on it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/wellavia/ui/scene/FragmentCompatInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FragmentCompatInfo); }
		}

		static IntPtr id_ctor_Landroid_support_v4_app_Fragment_Ljava_lang_String_;
		protected FragmentCompatInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
