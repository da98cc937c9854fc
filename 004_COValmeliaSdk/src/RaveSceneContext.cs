using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk {

	/// <summary>
	/// Binding of the SDK's Java class for the context a scene is shown in. Callers only pass it on, so it carries no
	/// members of its own here.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSceneContext", DoNotGenerateAcw=true)]
	public partial class RaveSceneContext : global::Java.Lang.Object {

		protected RaveSceneContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
