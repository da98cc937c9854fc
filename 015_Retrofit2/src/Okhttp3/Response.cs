using System;
using Android.Runtime;

namespace Okhttp3 {

	// Binding of okhttp3.Response; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("okhttp3/Response", DoNotGenerateAcw=true)]
	public sealed partial class Response : global::Java.Lang.Object {

		internal Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
