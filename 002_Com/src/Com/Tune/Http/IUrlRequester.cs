using System;
using Android.Runtime;
using Java.Interop;


using Com.Tune;
using Org.Json;

namespace Com.Tune.Http {
	/// <java-name>
	/// com/tune/http/UrlRequester
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/http/UrlRequester", "", "Com.Tune.Http.IUrlRequesterInvoker")]
	public partial interface IUrlRequester : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// requestDeeplink
		/// </java-name>
		[global::Android.Runtime.Register ("requestDeeplink", "(Ljava/lang/String;Ljava/lang/String;Lcom/tune/TuneDeeplinkListener;)V", "GetRequestDeeplink_Ljava_lang_String_Ljava_lang_String_Lcom_tune_TuneDeeplinkListener_Handler:Com.Tune.Http.IUrlRequesterInvoker, TalriTia")]
		void RequestDeeplink (string p0, string p1, global::Com.Tune.ITuneDeeplinkListener p2);

		/// <java-name>
		/// requestUrl
		/// </java-name>
		[global::Android.Runtime.Register ("requestUrl", "(Ljava/lang/String;Lorg/json/JSONObject;Z)Lorg/json/JSONObject;", "GetRequestUrl_Ljava_lang_String_Lorg_json_JSONObject_ZHandler:Com.Tune.Http.IUrlRequesterInvoker, TalriTia")]
		global::Org.Json.JSONObject RequestUrl (string p0, global::Org.Json.JSONObject p1, bool p2);
	}
}
