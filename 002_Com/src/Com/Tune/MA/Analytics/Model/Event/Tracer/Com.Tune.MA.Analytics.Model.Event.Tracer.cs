/*
 * Binds the Java class to .NET as a subclass of the tracer event, resolving and caching its class
 * handle lazily for the binding runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Tune.MA.Analytics.Model.Event.Tracer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.ma.analytics.model.event.tracer']/class[@name='TuneClearVariablesEvent']"
	[global::Android.Runtime.Register ("com/tune/ma/analytics/model/event/tracer/TuneClearVariablesEvent", DoNotGenerateAcw=true)]
	public class TuneClearVariablesEvent : global::Com.Tune.MA.Analytics.Model.Event.Tracer.TuneTracerEvent {
		/// <summary>
		/// Starts as zero and is filled by the first FindClass call through the ref argument, so
		/// later reads reuse it.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Declared with new, so it hides the base class's reference with this class's own handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/analytics/model/event/tracer/TuneClearVariablesEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Points the runtime at this class's Java type rather than the base's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneClearVariablesEvent); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, passing ownership straight through.
		/// </summary>
		protected TuneClearVariablesEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
