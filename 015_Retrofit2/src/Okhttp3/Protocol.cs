using System;
using Android.Runtime;

namespace Okhttp3 {

	// Binding of okhttp3.Protocol; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("okhttp3/Protocol", DoNotGenerateAcw=true)]
	public sealed partial class Protocol : global::Java.Lang.Enum {

		internal Protocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
