using System;
using Android.Runtime;

namespace Okhttp3 {

	// Binding of okhttp3.HttpUrl; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("okhttp3/HttpUrl", DoNotGenerateAcw=true)]
	public sealed partial class HttpUrl : global::Java.Lang.Object {

		internal HttpUrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
