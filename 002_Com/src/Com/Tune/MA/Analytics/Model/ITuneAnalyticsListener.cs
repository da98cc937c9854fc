using Android.Runtime;
using Java.Interop;


using Org.Json;

namespace Com.Tune.MA.Analytics.Model {
	/// <java-name>
	/// com/tune/ma/analytics/model/TuneAnalyticsListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/ma/analytics/model/TuneAnalyticsListener", "", "Com.Tune.MA.Analytics.Model.ITuneAnalyticsListenerInvoker")]
	public partial interface ITuneAnalyticsListener : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// didCompleteRequest
		/// </java-name>
		[global::Android.Runtime.Register ("didCompleteRequest", "(I)V", "GetDidCompleteRequest_IHandler:Com.Tune.MA.Analytics.Model.ITuneAnalyticsListenerInvoker, TalriTia")]
		void DidCompleteRequest (int p0);

		/// <java-name>
		/// dispatchingRequest
		/// </java-name>
		[global::Android.Runtime.Register ("dispatchingRequest", "(Lorg/json/JSONArray;)V", "GetDispatchingRequest_Lorg_json_JSONArray_Handler:Com.Tune.MA.Analytics.Model.ITuneAnalyticsListenerInvoker, TalriTia")]
		void DispatchingRequest (global::Org.Json.JSONArray p0);
	}
}
