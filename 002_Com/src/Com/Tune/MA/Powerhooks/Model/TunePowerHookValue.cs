using System;
using Android.Runtime;

namespace Com.Tune.MA.Powerhooks.Model {
	// The Java class com/tune/ma/powerhooks/model/TunePowerHookValue; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/tune/ma/powerhooks/model/TunePowerHookValue", DoNotGenerateAcw=true)]
	public class TunePowerHookValue : global::Java.Lang.Object {

		protected TunePowerHookValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
