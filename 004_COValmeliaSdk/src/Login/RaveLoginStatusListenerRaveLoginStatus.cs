/*
 * Exposes the four constants and the values() method of a Java enum to C# through JNI. Each
 * constant property reads a Java static field through GetStaticValue, which looks up the field ID
 * on first use and keeps it in that constant's own static slot. The Java class reference is
 * resolved through class_ref and cached in java_class_handle.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Login {
	[Register("co/ravesocial/sdk/login/RaveLoginStatusListener$RaveLoginStatus", DoNotGenerateAcw = true)]
	public sealed class RaveLoginStatusListenerRaveLoginStatus : Java.Lang.Enum {
		/// <summary>
		/// Used as the type of each constant field, and with "()[" in front as the return type of
		/// values().
		/// </summary>
		const string JniSignature = "Lco/ravesocial/sdk/login/RaveLoginStatusListener$RaveLoginStatus;";

		static IntPtr ERROR_jfieldId;
		static IntPtr LOGGED_IN_jfieldId;
		static IntPtr LOGGED_OUT_jfieldId;
		static IntPtr NONE_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		internal RaveLoginStatusListenerRaveLoginStatus(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register("ERROR")]
		public static RaveLoginStatusListenerRaveLoginStatus Error {
			get { return GetStaticValue("ERROR", ref ERROR_jfieldId); }
		}

		[Register("LOGGED_IN")]
		public static RaveLoginStatusListenerRaveLoginStatus LoggedIn {
			get { return GetStaticValue("LOGGED_IN", ref LOGGED_IN_jfieldId); }
		}

		[Register("LOGGED_OUT")]
		public static RaveLoginStatusListenerRaveLoginStatus LoggedOut {
			get { return GetStaticValue("LOGGED_OUT", ref LOGGED_OUT_jfieldId); }
		}

		[Register("NONE")]
		public static RaveLoginStatusListenerRaveLoginStatus None {
			get { return GetStaticValue("NONE", ref NONE_jfieldId); }
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass("co/ravesocial/sdk/login/RaveLoginStatusListener$RaveLoginStatus", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(RaveLoginStatusListenerRaveLoginStatus); }
		}

		/// <summary>
		/// The ref parameter writes the looked-up ID back into the caller's static field, so each
		/// constant's field ID is resolved only while that slot is still zero.
		/// </summary>
		static RaveLoginStatusListenerRaveLoginStatus GetStaticValue(string fieldName, ref IntPtr fieldId) {
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID(class_ref, fieldName, JniSignature);
			IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, fieldId);
			// TransferLocalRef hands the JNI local reference to the returned wrapper.
			return Java.Lang.Object.GetObject<RaveLoginStatusListenerRaveLoginStatus>(handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("values", "()[Lco/ravesocial/sdk/login/RaveLoginStatusListener$RaveLoginStatus;", "")]
		public static RaveLoginStatusListenerRaveLoginStatus[] Values() {
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[" + JniSignature);
			IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_values);
			// GetArray turns the returned Java array into a managed array of wrappers and takes
			// over its local reference.
			return (RaveLoginStatusListenerRaveLoginStatus[])JNIEnv.GetArray(result, JniHandleOwnership.TransferLocalRef, typeof(RaveLoginStatusListenerRaveLoginStatus));
		}
	}
}
