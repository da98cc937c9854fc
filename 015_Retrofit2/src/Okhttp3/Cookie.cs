using System;
using Android.Runtime;

namespace Okhttp3 {

	// Binding of okhttp3.Cookie; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("okhttp3/Cookie", DoNotGenerateAcw=true)]
	public sealed partial class Cookie : global::Java.Lang.Object {

		internal Cookie (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
