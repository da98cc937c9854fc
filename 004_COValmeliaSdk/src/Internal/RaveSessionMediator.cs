using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal {

	/// <summary>
	/// Binding of the SDK's Java class for the session mediator that caches are built on. Callers only pass it on, so it carries no
	/// members of its own here.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/RaveSessionMediator", DoNotGenerateAcw=true)]
	public partial class RaveSessionMediator : global::Java.Lang.Object {

		protected RaveSessionMediator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
