/*
 * Exposes a Java dialog-fragment class to managed code through JNI, so it can be constructed
 * directly or through its two static newInstance factories. Each member looks up a JNI class or
 * method handle on first use and caches it in a static field. It then calls the Java side and
 * wraps the returned reference as a managed ErrorDialogFragment.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Common
{
	[Register("com/google/android/gms/common/ErrorDialogFragment", DoNotGenerateAcw=true)]
	public class ErrorDialogFragment : DialogFragment
	{
		/// <summary>
		/// Filled in by FindClass through the ref argument the first time class_ref is read; later
		/// reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/common/ErrorDialogFragment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override Type ThresholdType { get { return typeof (ErrorDialogFragment); } }

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		protected ErrorDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ErrorDialogFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base constructor means a Java peer exists, so nothing
			// more is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own peer type, so creation goes by
			// the runtime type and the "()V" signature rather than this class's cached constructor
			// ID.
			if (GetType () != typeof (ErrorDialogFragment)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looked up once; every later construction reuses the same constructor ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_newInstance_Landroid_app_Dialog_;
		[Register ("newInstance", "(Landroid/app/Dialog;)Lcom/google/android/gms/common/ErrorDialogFragment;", "")]
		public static unsafe ErrorDialogFragment NewInstance (Dialog p0)
		{
			if (id_newInstance_Landroid_app_Dialog_ == IntPtr.Zero)
				id_newInstance_Landroid_app_Dialog_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(Landroid/app/Dialog;)Lcom/google/android/gms/common/ErrorDialogFragment;");
			// The Java call returns a local reference; TransferLocalRef hands it to the returned
			// wrapper to release.
			ErrorDialogFragment __ret = Java.Lang.Object.GetObject<ErrorDialogFragment> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_Landroid_app_Dialog_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_newInstance_Landroid_app_Dialog_Landroid_content_DialogInterface_OnCancelListener_;
		[Register ("newInstance", "(Landroid/app/Dialog;Landroid/content/DialogInterface$OnCancelListener;)Lcom/google/android/gms/common/ErrorDialogFragment;", "")]
		public static unsafe ErrorDialogFragment NewInstance (Dialog p0, IDialogInterfaceOnCancelListener p1)
		{
			// Each overload keeps its own cached ID because the two Java signatures differ.
			if (id_newInstance_Landroid_app_Dialog_Landroid_content_DialogInterface_OnCancelListener_ == IntPtr.Zero)
				id_newInstance_Landroid_app_Dialog_Landroid_content_DialogInterface_OnCancelListener_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(Landroid/app/Dialog;Landroid/content/DialogInterface$OnCancelListener;)Lcom/google/android/gms/common/ErrorDialogFragment;");
			ErrorDialogFragment __ret = Java.Lang.Object.GetObject<ErrorDialogFragment> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_Landroid_app_Dialog_Landroid_content_DialogInterface_OnCancelListener_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
