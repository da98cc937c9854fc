using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of com.meldevel.okhttp.Route; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Route", DoNotGenerateAcw=true)]
	public sealed partial class Route : global::Java.Lang.Object {

		internal Route (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
