/*
 * Binds an abstract Java application class, so a managed Application subclass can derive from it
 * and share the same construction and class-lookup path. The default constructor creates a Java
 * object only when no handle exists yet. The invoker subclass gives the runtime a concrete type to
 * create when it wraps a Java instance of this abstract class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace CO.Valmelia.Sdk {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/RaveUiApplication", DoNotGenerateAcw=true)]
	public abstract class RaveUiApplication : global::Android.App.Application {

		/// <summary>
		/// Holds the Java class reference, filled by FindClass on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;

		protected RaveUiApplication (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public RaveUiApplication ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the Java side created the object first, so the
			// constructor returns without creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets its own Java type created, so the platform calls reach
				// its overrides.
				if (GetType () != typeof (RaveUiApplication)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("co/ravesocial/sdk/RaveUiApplication", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveUiApplication); }
		}

	}

	/// <summary>
	/// Concrete type the runtime can create around a Java handle when the managed type is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/sdk/RaveUiApplication", DoNotGenerateAcw=true)]
	internal class RaveUiApplicationInvoker : RaveUiApplication {

		public RaveUiApplicationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Reports the invoker as the threshold type, in place of the abstract base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveUiApplicationInvoker); }
		}

	}

}
