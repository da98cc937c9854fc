using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Dao {

	/// <summary>
	/// Binding of the SDK's stored Gift record. Callers only pass it on in lists, so it carries no
	/// members of its own here.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/dao/Gift", DoNotGenerateAcw=true)]
	public partial class Gift : global::Java.Lang.Object {

		protected Gift (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
