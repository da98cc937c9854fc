using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Env {

	// Binding of com.zenteza.publisher.env.SdkState; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/zenteza/publisher/env/SdkState", DoNotGenerateAcw=true)]
	public partial class SdkState : global::Java.Lang.Object {

		protected SdkState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
