using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of com.meldevel.okhttp.Request; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Request", DoNotGenerateAcw=true)]
	public sealed partial class Request : global::Java.Lang.Object {

		internal Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
