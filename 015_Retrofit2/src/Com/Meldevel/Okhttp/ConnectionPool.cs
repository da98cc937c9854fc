using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of com.meldevel.okhttp.ConnectionPool; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/ConnectionPool", DoNotGenerateAcw=true)]
	public sealed partial class ConnectionPool : global::Java.Lang.Object {

		internal ConnectionPool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
