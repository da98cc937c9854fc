using System;
using Android.Runtime;

namespace Okhttp3 {

	// Binding of okhttp3.Request; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("okhttp3/Request", DoNotGenerateAcw=true)]
	public sealed partial class Request : global::Java.Lang.Object {

		internal Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
