/*
 * Declares the managed peer for a Java configuration class that implements Java's Externalizable.
 * It holds the construction logic and the lazily cached Java class reference that every member of
 * this partial class resolves method IDs against. The constructor caches its method ID in id_ctor,
 * which is declared in another part of the class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.IO;

namespace CO.Valmelia.Sdk.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration']"
	[Register ("co/valmelia/sdk/internal/RaveApplicationConfiguration", DoNotGenerateAcw=true)]
	public partial class RaveApplicationConfiguration : Java.Lang.Object, IExternalizable
	{
		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether to take over the
		/// given reference.
		/// </summary>
		protected RaveApplicationConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration']/constructor[@name='RaveApplicationConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RaveApplicationConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// A C# subclass gets a Java instance of its own wrapper class, found by type, so
				// that Java can reach its overrides.
				if (GetType () != typeof (RaveApplicationConfiguration)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns that stored
				// reference afterwards.
				return JNIEnv.FindClass ("co/valmelia/sdk/internal/RaveApplicationConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// Members compare GetType against ThresholdType and, for subclasses, call non-virtually on
		/// this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveApplicationConfiguration); }
		}

		static IntPtr id_ctor_Lorg_json_JSONObject_Lorg_json_JSONObject_;
	}
}
