/*
 * Exposes a Java enum with four constants to C# as a managed wrapper. Each constant property, and
 * the valueOf and values methods, resolve the Java class through class_ref. On first use they look
 * up a JNI field or method ID and cache it. They then read the field or call the method and wrap
 * the returned local reference as a managed object. Because the cached IDs are static, later calls
 * skip the lookup.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0601:Value type to reference type conversion causing boxing allocation", Justification = "Converting native values to managed values")]
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveUser$RaveUserState", DoNotGenerateAcw=true)]
	public sealed class RaveUserRaveUserState : global::Java.Lang.Enum {


		/// <summary>
		/// Each field ID starts at IntPtr.Zero, which means it has not been looked up yet; the
		/// matching property getter fills it on first access.
		/// </summary>
		static IntPtr ANONYMOUS_jfieldId;
		static IntPtr AUTHENTICATED_jfieldId;
		static IntPtr NONE_jfieldId;
		static IntPtr PERSONALIZED_jfieldId;

		/// <summary>
		/// JNIEnv.FindClass stores the class handle here through its ref parameter, so class_ref
		/// can reuse it on later calls instead of resolving the class again.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/core/RaveUser$RaveUserState", ref java_class_handle);
			}
		}

[Register("ANONYMOUS")]
		public static global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState Anonymous {
			get {
				if (ANONYMOUS_jfieldId == IntPtr.Zero)
					ANONYMOUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANONYMOUS", "Lco/valmelia/sdk/core/RaveUser$RaveUserState;");
				// TransferLocalRef passes the local reference returned by GetStaticObjectField to
				// GetObject, which takes ownership of it, so this getter does not delete it
				// separately.
				return Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState> (JNIEnv.GetStaticObjectField (class_ref, ANONYMOUS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

[Register("AUTHENTICATED")]
		public static global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState Authenticated {
			get {
				if (AUTHENTICATED_jfieldId == IntPtr.Zero)
					AUTHENTICATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTHENTICATED", "Lco/valmelia/sdk/core/RaveUser$RaveUserState;");
				return Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState> (JNIEnv.GetStaticObjectField (class_ref, AUTHENTICATED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

[Register("NONE")]
		public static global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState None {
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lco/valmelia/sdk/core/RaveUser$RaveUserState;");
				return Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

[Register("PERSONALIZED")]
		public static global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState Personalized {
			get {
				if (PERSONALIZED_jfieldId == IntPtr.Zero)
					PERSONALIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PERSONALIZED", "Lco/valmelia/sdk/core/RaveUser$RaveUserState;");
				return Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState> (JNIEnv.GetStaticObjectField (class_ref, PERSONALIZED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base binding which Java class and which
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether the wrapper takes ownership of
		/// that handle.
		/// </summary>
		internal RaveUserRaveUserState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveUser$RaveUserState;", "")]
		public static unsafe global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveUser$RaveUserState;");
			// The managed string becomes a new Java local reference, which the finally block
			// deletes whether the call returns normally or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState __ret = Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lco/valmelia/sdk/core/RaveUser$RaveUserState;", "")]
		public static global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/valmelia/sdk/core/RaveUser$RaveUserState;");
		// The Java array returned by values is converted into a managed array of wrappers, and
		// TransferLocalRef passes ownership of the array's local reference to GetArray.
		return (global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState[]) JNIEnv.GetArray (
				JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef,
				typeof (global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState));
		}

	}
}
