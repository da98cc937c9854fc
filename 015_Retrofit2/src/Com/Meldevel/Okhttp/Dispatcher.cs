using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of com.meldevel.okhttp.Dispatcher; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Dispatcher", DoNotGenerateAcw=true)]
	public sealed partial class Dispatcher : global::Java.Lang.Object {

		internal Dispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
