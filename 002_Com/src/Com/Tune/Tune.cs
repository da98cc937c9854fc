using System;
using Android.Runtime;

namespace Com.Tune {
	// The Java class com/tune/Tune; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/tune/Tune", DoNotGenerateAcw=true)]
	public class Tune : global::Java.Lang.Object {

		protected Tune (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
