using System;
using Android.Runtime;

namespace Com.Tune.MA.Push {
	// The Java class com/tune/ma/push/TunePushInfo; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/tune/ma/push/TunePushInfo", DoNotGenerateAcw=true)]
	public class TunePushInfo : global::Java.Lang.Object {

		protected TunePushInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
