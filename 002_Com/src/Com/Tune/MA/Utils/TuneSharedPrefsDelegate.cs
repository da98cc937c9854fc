using System;
using Android.Runtime;

namespace Com.Tune.MA.Utils {
	// The Java class com/tune/ma/utils/TuneSharedPrefsDelegate; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/tune/ma/utils/TuneSharedPrefsDelegate", DoNotGenerateAcw=true)]
	public class TuneSharedPrefsDelegate : global::Java.Lang.Object {

		protected TuneSharedPrefsDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
