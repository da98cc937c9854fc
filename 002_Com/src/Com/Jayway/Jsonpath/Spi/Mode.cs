using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath.Spi {
	// The Java class com/jayway/jsonpath/spi/Mode; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/jayway/jsonpath/spi/Mode", DoNotGenerateAcw=true)]
	public class Mode : global::Java.Lang.Object {

		protected Mode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
