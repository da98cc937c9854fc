using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {

	// Binding of com.zenteza.publisher.Orientation; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/zenteza/publisher/Orientation", DoNotGenerateAcw=true)]
	public sealed partial class Orientation : global::Java.Lang.Enum {

		internal Orientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
