using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal {

	/// <summary>
	/// Binding of the Java class behind the SDK's Manager property. Callers only pass it on, so it
	/// carries no members of its own here.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/RaveSystemManager", DoNotGenerateAcw=true)]
	public partial class RaveSystemManager : global::Java.Lang.Object {

		protected RaveSystemManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
