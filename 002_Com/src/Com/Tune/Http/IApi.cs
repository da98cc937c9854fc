/*
 * Binds a Java HTTP API object that exposes stored JSON configuration and playlist data and sends
 * requests. The three get-prefixed Java methods become read-only properties that return
 * JSONObject. The five post methods each report their outcome as a bool. Two of them take a JSON
 * body together with an ITuneAnalyticsListener, whose callbacks are DispatchingRequest and
 * DidCompleteRequest. postSync sends only JSON, while postConnect and postDisconnect take no
 * arguments.
 */
using Android.Runtime;
using Java.Interop;


using Org.Json;
using Com.Tune.MA.Analytics.Model;

namespace Com.Tune.Http {
	/// <java-name>
	/// com/tune/http/Api
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/http/Api", "", "Com.Tune.Http.IApiInvoker")]
	public partial interface IApi : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The property is get-only because the binding has only the Java getter getConfiguration
		/// with signature ()Lorg/json/JSONObject;.
		/// </summary>
		global::Org.Json.JSONObject Configuration {
			/// <java-name>
			/// getConfiguration
			/// </java-name>
			[global::Android.Runtime.Register ("getConfiguration", "()Lorg/json/JSONObject;", "GetGetConfigurationHandler:Com.Tune.Http.IApiInvoker, TalriTia")] get;
		}

		/// <summary>
		/// This property is bound to its own Java getter, getConnectedPlaylist, separately from
		/// Playlist below, so the two values come from different Java calls.
		/// </summary>
		global::Org.Json.JSONObject ConnectedPlaylist {
			/// <java-name>
			/// getConnectedPlaylist
			/// </java-name>
			[global::Android.Runtime.Register ("getConnectedPlaylist", "()Lorg/json/JSONObject;", "GetGetConnectedPlaylistHandler:Com.Tune.Http.IApiInvoker, TalriTia")] get;
		}

		/// <summary>
		/// Like the two properties above, this is a get-only wrapper over the parameterless
		/// getPlaylist that returns a JSONObject.
		/// </summary>
		global::Org.Json.JSONObject Playlist {
			/// <java-name>
			/// getPlaylist
			/// </java-name>
			[global::Android.Runtime.Register ("getPlaylist", "()Lorg/json/JSONObject;", "GetGetPlaylistHandler:Com.Tune.Http.IApiInvoker, TalriTia")] get;
		}

		/// <java-name>
		/// postAnalytics
		/// </java-name>
		[global::Android.Runtime.Register ("postAnalytics", "(Lorg/json/JSONObject;Lcom/tune/ma/analytics/model/TuneAnalyticsListener;)Z", "GetPostAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_Handler:Com.Tune.Http.IApiInvoker, TalriTia")]
		bool PostAnalytics (global::Org.Json.JSONObject p0, global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener p1);

		/// <java-name>
		/// postConnect
		/// </java-name>
		[global::Android.Runtime.Register ("postConnect", "()Z", "GetPostConnectHandler:Com.Tune.Http.IApiInvoker, TalriTia")]
		bool PostConnect ();

		/// <java-name>
		/// postConnectedAnalytics
		/// </java-name>
		[global::Android.Runtime.Register ("postConnectedAnalytics", "(Lorg/json/JSONObject;Lcom/tune/ma/analytics/model/TuneAnalyticsListener;)Z", "GetPostConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_Handler:Com.Tune.Http.IApiInvoker, TalriTia")]
		bool PostConnectedAnalytics (global::Org.Json.JSONObject p0, global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener p1);

		/// <java-name>
		/// postDisconnect
		/// </java-name>
		[global::Android.Runtime.Register ("postDisconnect", "()Z", "GetPostDisconnectHandler:Com.Tune.Http.IApiInvoker, TalriTia")]
		bool PostDisconnect ();

		/// <java-name>
		/// postSync
		/// </java-name>
		[global::Android.Runtime.Register ("postSync", "(Lorg/json/JSONObject;)Z", "GetPostSync_Lorg_json_JSONObject_Handler:Com.Tune.Http.IApiInvoker, TalriTia")]
		bool PostSync (global::Org.Json.JSONObject p0);
	}
}
