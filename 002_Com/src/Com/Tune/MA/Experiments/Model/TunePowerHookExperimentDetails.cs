using System;
using Android.Runtime;

namespace Com.Tune.MA.Experiments.Model {
	// The Java class com/tune/ma/experiments/model/TunePowerHookExperimentDetails; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/tune/ma/experiments/model/TunePowerHookExperimentDetails", DoNotGenerateAcw=true)]
	public class TunePowerHookExperimentDetails : global::Java.Lang.Object {

		protected TunePowerHookExperimentDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
