/*
 * Gives managed code a typed wrapper for Java TuneTracerEvent instances. It adds no members of its
 * own, only the class lookup and threshold overrides that let members inherited from
 * TuneAnalyticsEventBase resolve against this Java class.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Analytics.Model.Event.Tracer {

	// The Java class com/tune/ma/analytics/model/event/tracer/TuneTracerEvent; the event classes derive from it and TuneAnalyticsManager passes it by
	// handle.
	[global::Android.Runtime.Register ("com/tune/ma/analytics/model/event/tracer/TuneTracerEvent", DoNotGenerateAcw=true)]
	public class TuneTracerEvent : global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase {
		/// <summary>
		/// Declared new so this class caches its own jclass separately from the base class's field
		/// of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/analytics/model/event/tracer/TuneTracerEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneTracerEvent); }
		}

		protected TuneTracerEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
