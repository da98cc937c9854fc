using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of com.meldevel.okhttp.ConnectionSpec; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/ConnectionSpec", DoNotGenerateAcw=true)]
	public sealed partial class ConnectionSpec : global::Java.Lang.Object {

		internal ConnectionSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
