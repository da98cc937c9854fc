using System;
using Android.Runtime;
using Java.Interop;


using Org.Json;

namespace Com.Tune {
	/// <java-name>
	/// com/tune/TuneListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/TuneListener", "", "Com.Tune.ITuneListenerInvoker")]
	public partial interface ITuneListener : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// didFailWithError
		/// </java-name>
		[global::Android.Runtime.Register ("didFailWithError", "(Lorg/json/JSONObject;)V", "GetDidFailWithError_Lorg_json_JSONObject_Handler:Com.Tune.ITuneListenerInvoker, TalriTia")]
		void DidFailWithError (global::Org.Json.JSONObject p0);

		/// <java-name>
		/// didSucceedWithData
		/// </java-name>
		[global::Android.Runtime.Register ("didSucceedWithData", "(Lorg/json/JSONObject;)V", "GetDidSucceedWithData_Lorg_json_JSONObject_Handler:Com.Tune.ITuneListenerInvoker, TalriTia")]
		void DidSucceedWithData (global::Org.Json.JSONObject p0);

		/// <java-name>
		/// enqueuedActionWithRefId
		/// </java-name>
		[global::Android.Runtime.Register ("enqueuedActionWithRefId", "(Ljava/lang/String;)V", "GetEnqueuedActionWithRefId_Ljava_lang_String_Handler:Com.Tune.ITuneListenerInvoker, TalriTia")]
		void EnqueuedActionWithRefId (string p0);

		/// <java-name>
		/// enqueuedRequest
		/// </java-name>
		[global::Android.Runtime.Register ("enqueuedRequest", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetEnqueuedRequest_Ljava_lang_String_Lorg_json_JSONObject_Handler:Com.Tune.ITuneListenerInvoker, TalriTia")]
		void EnqueuedRequest (string p0, global::Org.Json.JSONObject p1);
	}
}
