/*
 * Wraps a Java object whose declared type is the abstract RaveConnectPluginBase, so C# can read
 * its two string properties. Each getter looks up its Java method ID once, caches it in a static
 * field, and then calls that method on the wrapped handle.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Connect {
	[global::Android.Runtime.Register ("co/valmelia/sdk/connect/RaveConnectPluginBase", DoNotGenerateAcw=true)]
	internal class RaveConnectPluginBaseInvoker : global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase {

		/// <summary>
		/// These start as IntPtr.Zero and are filled on first use. Because a method ID belongs to
		/// the class rather than to an instance, every invoker shares the cached values.
		/// </summary>
		static IntPtr id_getDisplayName;
		static IntPtr id_getKeyName;

		public RaveConnectPluginBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override Type ThresholdType {
			get { return typeof (RaveConnectPluginBaseInvoker); }
		}

		public override unsafe string DisplayName {
			[global::Android.Runtime.Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString take over and release the local reference to the
				// returned Java string. A Java null comes back as a C# null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod(Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string KeyName {
			[global::Android.Runtime.Register ("getKeyName", "()Ljava/lang/String;", "GetGetKeyNameHandler")]
			get {
				if (id_getKeyName == IntPtr.Zero)
					id_getKeyName = JNIEnv.GetMethodID (class_ref, "getKeyName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod(Handle, id_getKeyName), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
