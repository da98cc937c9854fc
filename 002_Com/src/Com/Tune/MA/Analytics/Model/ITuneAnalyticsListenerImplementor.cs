/*
 * Creates a Java-visible listener object whose two callbacks forward into managed EventHandler
 * delegates, each invoked with the sender object captured at construction.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Analytics.Model {

	/// <summary>
	/// The listener TuneAnalyticsManager creates for Java; each Java callback raises its handler.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/tune/ma/analytics/model/TuneAnalyticsListenerImplementor")]
	internal sealed class ITuneAnalyticsListenerImplementor : global::Java.Lang.Object, ITuneAnalyticsListener {
		object sender;
		public EventHandler<int> DidCompleteRequestHandler;
		public EventHandler<global::Org.Json.JSONArray> DispatchingRequestHandler;

		public ITuneAnalyticsListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/tune/ma/analytics/model/TuneAnalyticsListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The Java object was allocated in the base call above; this runs its no-argument Java
			// constructor, and sender is stored only after that.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void DidCompleteRequest (int p0)
		{
			// Copying the field first means a handler removed on another thread between the check
			// and the call cannot cause a null dereference. With no handler the callback is
			// dropped.
			EventHandler<int> __h = DidCompleteRequestHandler;
			if (__h != null)
				__h (sender, p0);
		}

		public void DispatchingRequest (global::Org.Json.JSONArray p0)
		{
			// Same copy-then-check step as DidCompleteRequest; p0 reaches the handler as the
			// wrapped JSONArray.
			EventHandler<global::Org.Json.JSONArray> __h = DispatchingRequestHandler;
			if (__h != null)
				__h (sender, p0);
		}
	}
}
