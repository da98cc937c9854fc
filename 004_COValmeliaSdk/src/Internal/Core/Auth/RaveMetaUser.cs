using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core.Auth {

	/// <summary>
	/// Binding of the SDK's Java class for the signed-in user's metadata. Callers only pass it on, so it carries no
	/// members of its own here.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/core/auth/RaveMetaUser", DoNotGenerateAcw=true)]
	public partial class RaveMetaUser : global::Java.Lang.Object {

		protected RaveMetaUser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
