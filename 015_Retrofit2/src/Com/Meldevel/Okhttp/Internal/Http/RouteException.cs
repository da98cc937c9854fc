using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp.Internal.Http {

	// Binding of com.meldevel.okhttp.internal.http.RouteException; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/internal/http/RouteException", DoNotGenerateAcw=true)]
	public sealed partial class RouteException : global::Java.Lang.Exception {

		internal RouteException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
