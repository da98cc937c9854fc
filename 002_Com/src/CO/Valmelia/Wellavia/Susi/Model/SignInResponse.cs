using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia.Susi.Model {
	// The Java class co/valmelia/wellavia/susi/model/SignInResponse; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("co/valmelia/wellavia/susi/model/SignInResponse", DoNotGenerateAcw=true)]
	public class SignInResponse : global::Java.Lang.Object {

		protected SignInResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
