using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of com.meldevel.okhttp.Call; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Call", DoNotGenerateAcw=true)]
	public partial class Call : global::Java.Lang.Object {

		internal Call (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
