using System;
using Android.Runtime;

namespace Com.Tune {
	// The Java class com/tune/TuneLocation; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/tune/TuneLocation", DoNotGenerateAcw=true)]
	public class TuneLocation : global::Java.Lang.Object {

		protected TuneLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
