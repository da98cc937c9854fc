using System;
using Android.Runtime;

namespace Com.Syravo.Service {

	// Binding of com.syravo.service.Header; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/syravo/service/Header", DoNotGenerateAcw=true)]
	public partial class Header : global::Java.Lang.Object {

		internal Header (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
