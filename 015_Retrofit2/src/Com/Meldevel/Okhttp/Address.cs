using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of com.meldevel.okhttp.Address; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Address", DoNotGenerateAcw=true)]
	public sealed partial class Address : global::Java.Lang.Object {

		internal Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
