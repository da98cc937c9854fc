using System;
using Android.Runtime;

namespace Okhttp3 {

	// Binding of okhttp3.Route; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("okhttp3/Route", DoNotGenerateAcw=true)]
	public sealed partial class Route : global::Java.Lang.Object {

		internal Route (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
