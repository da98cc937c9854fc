using System;
using Android.Runtime;

namespace Com.Tune.MA.Utils {
	// The Java class com/tune/ma/utils/TuneOptional; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/tune/ma/utils/TuneOptional", DoNotGenerateAcw=true)]
	public class TuneOptional : global::Java.Lang.Object {

		protected TuneOptional (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
