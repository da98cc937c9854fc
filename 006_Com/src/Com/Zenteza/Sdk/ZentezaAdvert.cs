using System;
using Android.Runtime;

namespace Com.Zenteza.Sdk {

	// Binding of com.zenteza.sdk.ZentezaAdvert; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/zenteza/sdk/ZentezaAdvert", DoNotGenerateAcw=true)]
	public partial class ZentezaAdvert : global::Java.Lang.Object {

		protected ZentezaAdvert (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
