using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {

	/// <summary>
	/// Binding of the SDK's Java class for a set of profile changes to push. Callers only pass it on, so it carries no
	/// members of its own here.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveUsersManager$RaveUserChanges", DoNotGenerateAcw=true)]
	public partial class RaveUsersManagerRaveUserChanges : global::Java.Lang.Object {

		protected RaveUsersManagerRaveUserChanges (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
