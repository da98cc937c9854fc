/*
 * Represents the Java enum RaveFriendsSyncState, whose constants DEFAULT, DISABLED and ENABLED are
 * read as static fields rather than created in managed code. Each constant's getter resolves its
 * static field ID once, reads the field from the class and passes the result to GetObject, which
 * returns the managed wrapper for that Java object. Values calls the Java values method and
 * converts the returned Java array into a managed array of wrappers. The constructor is internal,
 * so there is no public way to create new constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.Connect {
	[global::Android.Runtime.RegisterAttribute ("co/valmelia/sdk/connect/RaveConnectPlugin$RaveFriendsSyncState", DoNotGenerateAcw=true)]
	public sealed class RaveConnectPluginRaveFriendsSyncState : global::Java.Lang.Enum {
		/// <summary>
		/// Cached field ID for DEFAULT, zero until Default is first read.
		/// </summary>
		static IntPtr DEFAULT_jfieldId;
		[Register ("DEFAULT")]
		public static unsafe global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState Default {
			get {
				if (DEFAULT_jfieldId == IntPtr.Zero)
					DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveFriendsSyncState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId);
				// TransferLocalRef gives GetObject the local reference, so GetObject can release
				// it once the wrapper is obtained.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DISABLED_jfieldId;
		[Register ("DISABLED")]
		public static unsafe global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState Disabled {
			get {
				// Same lazy lookup as Default, with a separate cache per constant.
				if (DISABLED_jfieldId == IntPtr.Zero)
					DISABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISABLED", "Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveFriendsSyncState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISABLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ENABLED_jfieldId;
		[Register ("ENABLED")]
		public static unsafe global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState Enabled {
			get {
				if (ENABLED_jfieldId == IntPtr.Zero)
					ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENABLED", "Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveFriendsSyncState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ENABLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass fills on the first use of class_ref. All static
		/// lookups in this type then reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/connect/RaveConnectPlugin$RaveFriendsSyncState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveConnectPluginRaveFriendsSyncState); }
		}

		/// <summary>
		/// Wraps an existing Java constant handle when the runtime needs a managed object for it.
		/// </summary>
		internal RaveConnectPluginRaveFriendsSyncState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		/// <summary>
		/// Each call goes to Java and yields a new managed array in the Java enum's declaration
		/// order.
		/// </summary>
		[Register ("values", "()[Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveFriendsSyncState;", "")]
		public static unsafe global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveFriendsSyncState;");
			try {
			// GetArray converts each element to a wrapper of the given type, which makes the cast
			// to this array type valid.
			return (global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState));
			} finally {
			}
		}

	}
}
