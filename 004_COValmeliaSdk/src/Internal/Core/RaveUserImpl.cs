using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core {

	/// <summary>
	/// Binding of the Java class the SDK hands back for the current user and for users looked up
	/// by id. Callers only pass it on, so it carries no members of its own here.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/core/RaveUserImpl", DoNotGenerateAcw=true)]
	public partial class RaveUserImpl : global::Java.Lang.Object {

		protected RaveUserImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
