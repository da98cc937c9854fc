/*
 * Wraps a Java dialog fragment class so managed code can create and hold instances of it through
 * JNI. The Java class handle is looked up on first use and cached in java_class_handle, and
 * ThresholdClass and ThresholdType tell the base runtime which Java class and managed type this
 * wrapper stands for. The parameterless constructor either builds a Java object for a managed
 * subclass from its own runtime type, or calls the Java no-argument constructor through a cached
 * method ID.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI.Dialog {

	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.ui.dialog']/class[@name='ProgressBarFragmentDialog']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/ui/dialog/ProgressBarFragmentDialog", DoNotGenerateAcw=true)]
	public class ProgressBarFragmentDialog : global::Android.Support.V4.App.DialogFragment {
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument fills java_class_handle on the first call and
				// returns the cached handle on later calls.
				return JNIEnv.FindClass ("co/valmelia/sdk/ui/dialog/ProgressBarFragmentDialog", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProgressBarFragmentDialog); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected ProgressBarFragmentDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}



		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.ui.dialog']/class[@name='ProgressBarFragmentDialog']/constructor[@name='ProgressBarFragmentDialog' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ProgressBarFragmentDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own class, so creation goes by the
				// runtime type with signature "()V" rather than by this class's constructor ID.
				if (GetType () != typeof (ProgressBarFragmentDialog)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor method ID is fetched once and reused by later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getInstance_II;

		static IntPtr id_getInstance_Ljava_lang_String_Ljava_lang_String_;
	}
}
