using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Login {

	/// <summary>
	/// Binding of the profile a login provider retrieves. Callers only pass it on, so it carries no
	/// members of its own here.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/login/LoginProviderProfile", DoNotGenerateAcw=true)]
	public partial class LoginProviderProfile : global::Java.Lang.Object {

		protected LoginProviderProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
