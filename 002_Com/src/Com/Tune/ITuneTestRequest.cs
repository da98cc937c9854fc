using System;
using Android.Runtime;
using Java.Interop;


using Org.Json;

namespace Com.Tune {
	/// <java-name>
	/// com/tune/TuneTestRequest
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/TuneTestRequest", "", "Com.Tune.ITuneTestRequestInvoker")]
	public partial interface ITuneTestRequest : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// constructedRequest
		/// </java-name>
		[global::Android.Runtime.Register ("constructedRequest", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)V", "GetConstructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Handler:Com.Tune.ITuneTestRequestInvoker, TalriTia")]
		void ConstructedRequest (string p0, string p1, global::Org.Json.JSONObject p2);
	}
}
