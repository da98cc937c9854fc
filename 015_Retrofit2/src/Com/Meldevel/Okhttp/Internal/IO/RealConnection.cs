using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp.Internal.IO {

	// Binding of com.meldevel.okhttp.internal.io.RealConnection; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/internal/io/RealConnection", DoNotGenerateAcw=true)]
	public sealed partial class RealConnection : global::Java.Lang.Object {

		internal RealConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
