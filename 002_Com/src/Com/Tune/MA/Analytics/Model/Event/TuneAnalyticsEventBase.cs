/*
 * Wraps the abstract Java event base as a managed Java.Lang.Object. Its only logic is a cached
 * class lookup feeding ThresholdClass, which the runtime compares with ThresholdType to choose
 * between virtual and non-virtual Java calls.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Analytics.Model.Event {

	// The Java class com/tune/ma/analytics/model/event/TuneAnalyticsEventBase; the event classes derive from it and TuneAnalyticsManager passes it by
	// handle.
	[global::Android.Runtime.Register ("com/tune/ma/analytics/model/event/TuneAnalyticsEventBase", DoNotGenerateAcw=true)]
	public abstract class TuneAnalyticsEventBase : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/analytics/model/event/TuneAnalyticsEventBase", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneAnalyticsEventBase); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance; transfer says whether the
		/// wrapper takes over the incoming JNI reference.
		/// </summary>
		protected TuneAnalyticsEventBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
