/*
 * Wraps a Java class so .NET code can create and hold instances of it, with the managed object
 * keeping the Java peer's handle. Construction either adopts a handle the runtime has already set
 * or creates a new Java object through its no-argument constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Bfgutils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='lorvozaURLConcreteConnectionProvider']"
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/bfgutils/lorvozaURLConcreteConnectionProvider", DoNotGenerateAcw=true)]
	public partial class LorvozaURLConcreteConnectionProvider : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Looks up the Java class on first use and stores it in java_class_handle, so later reads
		/// reuse the cached reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/bfgutils/lorvozaURLConcreteConnectionProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object, and transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected LorvozaURLConcreteConnectionProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaURLConcreteConnectionProvider); }
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='lorvozaURLConcreteConnectionProvider']/constructor[@name='lorvozaURLConcreteConnectionProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LorvozaURLConcreteConnectionProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of the subclass's own Java type, so the
				// instance is created from GetType() rather than from this class.
				if (GetType () != typeof (LorvozaURLConcreteConnectionProvider)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
