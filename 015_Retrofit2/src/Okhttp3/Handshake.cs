using System;
using Android.Runtime;

namespace Okhttp3 {

	// Binding of okhttp3.Handshake; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("okhttp3/Handshake", DoNotGenerateAcw=true)]
	public sealed partial class Handshake : global::Java.Lang.Object {

		internal Handshake (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
