using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of com.meldevel.okhttp.Cache; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Cache", DoNotGenerateAcw=true)]
	public sealed partial class Cache : global::Java.Lang.Object {

		internal Cache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
