using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia.Susi.Model {
	// The Java class co/valmelia/wellavia/susi/model/UsernameResponse; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("co/valmelia/wellavia/susi/model/UsernameResponse", DoNotGenerateAcw=true)]
	public class UsernameResponse : global::Java.Lang.Object {

		protected UsernameResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
