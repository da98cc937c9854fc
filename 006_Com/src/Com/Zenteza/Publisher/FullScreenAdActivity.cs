using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {

	// Binding of com.zenteza.publisher.FullScreenAdActivity; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/zenteza/publisher/FullScreenAdActivity", DoNotGenerateAcw=true)]
	public abstract partial class FullScreenAdActivity : global::Android.App.Activity {

		protected FullScreenAdActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
