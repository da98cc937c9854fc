/*
 * Gives managed code a concrete object for a Java ModalWindowScene whose managed type is abstract,
 * and answers the two resource-name getters by calling the Java implementations through JNI.
 * Method IDs are looked up lazily against the inherited class_ref and cached in static fields, so
 * each lookup normally happens once per process.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia.UI.Scene {
	[global::Android.Runtime.RegisterAttribute ("co/valmelia/wellavia/ui/scene/ModalWindowScene", DoNotGenerateAcw=true)]
	internal class ModalWindowSceneInvoker : global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene {
		static IntPtr id_getCSSResourceFileName;
		static IntPtr id_getXmlResourceFileName;
		static IntPtr id_onSceneViewCreated_Landroid_view_ViewGroup_;


		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether this wrapper takes over
		/// that reference.
		/// </summary>
		public ModalWindowSceneInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (ModalWindowSceneInvoker); }
		}

		protected override unsafe string CSSResourceFileName {
			[Register ("getCSSResourceFileName", "()Ljava/lang/String;", "GetGetCSSResourceFileNameHandler")]
			get {
				// Zero means the method ID is not yet resolved, so the lookup runs only on the
				// first read.
				if (id_getCSSResourceFileName == IntPtr.Zero)
					id_getCSSResourceFileName = JNIEnv.GetMethodID (class_ref, "getCSSResourceFileName", "()Ljava/lang/String;");
				try {

					// The call returns a local reference that TransferLocalRef hands to GetString,
					// which copies the text into a .NET string and releases the reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCSSResourceFileName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		protected override unsafe string XmlResourceFileName {
			[Register ("getXmlResourceFileName", "()Ljava/lang/String;", "GetGetXmlResourceFileNameHandler")]
			get {
				if (id_getXmlResourceFileName == IntPtr.Zero)
					id_getXmlResourceFileName = JNIEnv.GetMethodID (class_ref, "getXmlResourceFileName", "()Ljava/lang/String;");
				try {

					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getXmlResourceFileName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
