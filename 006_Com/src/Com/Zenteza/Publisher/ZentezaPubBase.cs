using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {

	// Binding of com.zenteza.publisher.ZentezaPubBase; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/zenteza/publisher/ZentezaPubBase", DoNotGenerateAcw=true)]
	public abstract partial class ZentezaPubBase : global::Java.Lang.Object {

		protected ZentezaPubBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
