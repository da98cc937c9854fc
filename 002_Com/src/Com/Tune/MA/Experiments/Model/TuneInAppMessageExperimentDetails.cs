using System;
using Android.Runtime;

namespace Com.Tune.MA.Experiments.Model {
	// The Java class com/tune/ma/experiments/model/TuneInAppMessageExperimentDetails; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/tune/ma/experiments/model/TuneInAppMessageExperimentDetails", DoNotGenerateAcw=true)]
	public class TuneInAppMessageExperimentDetails : global::Java.Lang.Object {

		protected TuneInAppMessageExperimentDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
