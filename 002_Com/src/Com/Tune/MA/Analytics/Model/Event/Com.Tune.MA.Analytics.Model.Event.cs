/*
 * A concrete class registered for the Java type, so that an existing Java object handle can be
 * wrapped as the .NET base type when the runtime needs an instance.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Tune.MA.Analytics.Model.Event {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.ma.analytics.model.event']/class[@name='TuneAnalyticsEventBase']"
	[global::Android.Runtime.Register ("com/tune/ma/analytics/model/event/TuneAnalyticsEventBase", DoNotGenerateAcw=true)]
	internal class TuneAnalyticsEventBaseInvoker : global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase {
		protected override global::System.Type ThresholdType {
			get { return typeof (TuneAnalyticsEventBaseInvoker); }
		}

		/// <summary>
		/// Adopts an existing Java reference; the ownership value decides how the base class treats
		/// that handle.
		/// </summary>
		public TuneAnalyticsEventBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

	}
}
