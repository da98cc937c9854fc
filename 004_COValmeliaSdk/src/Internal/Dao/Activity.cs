using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Dao {

	/// <summary>
	/// Binding of the SDK's stored Activity record. Callers only pass it on in lists, so it carries no
	/// members of its own here.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/dao/Activity", DoNotGenerateAcw=true)]
	public partial class Activity : global::Java.Lang.Object {

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
