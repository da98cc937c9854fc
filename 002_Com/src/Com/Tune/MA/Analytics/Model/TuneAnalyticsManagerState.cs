using System;
using Android.Runtime;

namespace Com.Tune.MA.Analytics.Model {
	// The Java class com/tune/ma/analytics/model/TuneAnalyticsManagerState; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/tune/ma/analytics/model/TuneAnalyticsManagerState", DoNotGenerateAcw=true)]
	public class TuneAnalyticsManagerState : global::Java.Lang.Object {

		protected TuneAnalyticsManagerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
