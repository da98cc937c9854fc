using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of com.meldevel.okhttp.RequestBody; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/RequestBody", DoNotGenerateAcw=true)]
	public abstract partial class RequestBody : global::Java.Lang.Object {

		protected RequestBody (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
