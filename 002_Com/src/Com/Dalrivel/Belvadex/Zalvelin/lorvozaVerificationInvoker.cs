using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {
	/// <summary>
	/// Wraps a Java object whose runtime class is only known as lorvozaVerification, so calls here
	/// always dispatch virtually through JNI. DoNotGenerateAcw keeps the build from emitting a Java
	/// peer class for this C# type.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/lorvozaVerification", DoNotGenerateAcw=true)]
	internal class LorvozaVerificationInvoker : global::Com.Dalrivel.Belvadex.Zalvelin.BfgVerification {

		static IntPtr id_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_;
		static IntPtr id_setup;
		public LorvozaVerificationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override Type ThresholdType {
			get { return typeof (LorvozaVerificationInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaVerification']/method[@name='client_verification' and count(parameter)=2 and parameter[1][@type='com.dalrivel.belvadex.zalvelin.Purchase'] and parameter[2][@type='java.lang.String']]"
		[Register ("client_verification", "(Lcom/dalrivel/belvadex/zalvelin/Purchase;Ljava/lang/String;)Z", "GetClient_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_Handler")]
		protected override unsafe bool Client_verification (global::Com.Dalrivel.Belvadex.Zalvelin.Purchase p0, string p1)
		{
			// The method ID is looked up once and cached in a static field. A zero ID means it has
			// not been resolved yet.
			if (id_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ == IntPtr.Zero)
				id_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "client_verification", "(Lcom/dalrivel/belvadex/zalvelin/Purchase;Ljava/lang/String;)Z");
			// The C# string is copied into a new JNI local reference. The finally block frees it
			// so repeated calls do not fill the local reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The call is virtual, so whatever Java subclass the handle really is supplies the
				// result.
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_client_verification_Lcom_dalrivel_belvadex_zalvelin_Purchase_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaVerification']/method[@name='setup' and count(parameter)=0]"
		[Register ("setup", "()V", "GetSetupHandler")]
		protected override void Setup ()
		{
			// The setup method ID is resolved lazily and reused on later calls.
			if (id_setup == IntPtr.Zero)
				id_setup = JNIEnv.GetMethodID (class_ref, "setup", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_setup);
		}
	}

}
