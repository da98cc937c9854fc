using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia.Susi.Model {
	// The Java class co/valmelia/wellavia/susi/model/ForgotPasswordResponse; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("co/valmelia/wellavia/susi/model/ForgotPasswordResponse", DoNotGenerateAcw=true)]
	public class ForgotPasswordResponse : global::Java.Lang.Object {

		protected ForgotPasswordResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
