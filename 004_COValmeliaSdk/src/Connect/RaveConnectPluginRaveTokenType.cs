/*
 * Represents the Java enum RaveTokenType and its two constants, ACCESS and SECRET, following the
 * same pattern as RaveFriendsSyncState. Static field IDs are resolved lazily, constants are
 * fetched from the Java class and wrapped by GetObject, and Values converts the array returned by
 * Java's values method.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Connect {
	[global::Android.Runtime.RegisterAttribute ("co/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType", DoNotGenerateAcw=true)]
	public sealed class RaveConnectPluginRaveTokenType : global::Java.Lang.Enum {
		/// <summary>
		/// Zero until Access is first read; the resolved ID is then reused for every later read.
		/// </summary>
		static IntPtr ACCESS_jfieldId;
		[Register ("ACCESS")]
		public static unsafe global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType Access {
			get {
				if (ACCESS_jfieldId == IntPtr.Zero)
					ACCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACCESS", "Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACCESS_jfieldId);
				// Releasing the local reference is left to GetObject through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SECRET_jfieldId;
		[Register ("SECRET")]
		public static unsafe global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType Secret {
			get {
				if (SECRET_jfieldId == IntPtr.Zero)
					SECRET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SECRET", "Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SECRET_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static class reference shared by all members of this type; FindClass fills it on first
		/// use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveConnectPluginRaveTokenType); }
		}

		/// <summary>
		/// Wraps an existing Java constant; it is internal, so only code in this assembly builds
		/// instances directly.
		/// </summary>
		internal RaveConnectPluginRaveTokenType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		/// <summary>
		/// Returns the constants in the order that Java's values method gives them, which is
		/// declaration order.
		/// </summary>
		[Register ("values", "()[Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;", "")]
		public static unsafe global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;");
			try {
			// The Java array's local reference passes to GetArray, which builds the managed array
			// of RaveTokenType wrappers.
			return (global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType));
			} finally {
			}
		}

	}
}
