/*
 * Mirrors a Java ConnectState object that holds a connected flag and a user ID, and exposes both
 * Java fields as read-write properties. Each property resolves its field ID on first access and
 * caches it in a static field, then reads or writes the field directly on the Java object through
 * Handle. The Java class reference is found once and kept in java_class_handle. The public
 * constructor creates a new Java instance, while the protected one wraps an instance that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.Connect {
	[global::Android.Runtime.RegisterAttribute ("co/valmelia/sdk/connect/RaveConnectPlugin$ConnectState", DoNotGenerateAcw=true)]
	public class RaveConnectPluginConnectState : global::Java.Lang.Object {
		/// <summary>
		/// Cached field IDs, zero until the matching property is first used.
		/// </summary>
		static IntPtr isConnected_jfieldId;
		static IntPtr userId_jfieldId;

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and reuses it afterwards.
				return JNIEnv.FindClass ("co/valmelia/sdk/connect/RaveConnectPlugin$ConnectState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveConnectPluginConnectState); }
		}

		/// <summary>
		/// Used when a Java instance already exists and only needs a managed wrapper.
		/// </summary>
		protected RaveConnectPluginConnectState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		/// <summary>
		/// Starts from a zero handle. A non-zero Handle at this point means a peer was already
		/// attached, so no second Java object is created.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe RaveConnectPluginConnectState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets the Java type registered for that subclass, built
				// through its own no-argument constructor, instead of the base Java class.
				if (GetType () != typeof (RaveConnectPluginConnectState)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The base class path resolves the Java constructor ID once and caches it in
				// id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		[Register ("isConnected")]
		public unsafe bool IsConnected {
			get {
				if (isConnected_jfieldId == IntPtr.Zero)
					isConnected_jfieldId = JNIEnv.GetFieldID (class_ref, "isConnected", "Z");
				return JNIEnv.GetBooleanField (Handle, isConnected_jfieldId);
			}
			set {
				if (isConnected_jfieldId == IntPtr.Zero)
					isConnected_jfieldId = JNIEnv.GetFieldID (class_ref, "isConnected", "Z");
				try {
					JNIEnv.SetField (Handle, isConnected_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("userId")]
		public unsafe string UserId {
			get {
				if (userId_jfieldId == IntPtr.Zero)
					userId_jfieldId = JNIEnv.GetFieldID (class_ref, "userId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, userId_jfieldId);
				// TransferLocalRef lets GetString release the local reference after copying the
				// text.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (userId_jfieldId == IntPtr.Zero)
					userId_jfieldId = JNIEnv.GetFieldID (class_ref, "userId", "Ljava/lang/String;");
				// The local Java string is deleted once it has been stored, because the field
				// keeps its own reference on the Java side.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, userId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
