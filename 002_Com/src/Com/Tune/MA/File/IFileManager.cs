using Android.Runtime;
using Java.Interop;
using System.IO;


using Org.Json;
using Com.Tune.MA.Analytics.Model.Event;

namespace Com.Tune.MA.File {
	/// <java-name>
	/// com/tune/ma/file/FileManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/ma/file/FileManager", "", "Com.Tune.MA.File.IFileManagerInvoker")]
	public partial interface IFileManager : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// deleteAnalytics
		/// </java-name>
		[global::Android.Runtime.Register ("deleteAnalytics", "()V", "GetDeleteAnalyticsHandler:Com.Tune.MA.File.IFileManagerInvoker, TalriTia")]
		void DeleteAnalytics ();

		/// <java-name>
		/// deleteAnalytics
		/// </java-name>
		[global::Android.Runtime.Register ("deleteAnalytics", "(I)V", "GetDeleteAnalytics_IHandler:Com.Tune.MA.File.IFileManagerInvoker, TalriTia")]
		void DeleteAnalytics (int p0);

		/// <java-name>
		/// deleteConfiguration
		/// </java-name>
		[global::Android.Runtime.Register ("deleteConfiguration", "()V", "GetDeleteConfigurationHandler:Com.Tune.MA.File.IFileManagerInvoker, TalriTia")]
		void DeleteConfiguration ();

		/// <java-name>
		/// readAnalytics
		/// </java-name>
		[global::Android.Runtime.Register ("readAnalytics", "()Lorg/json/JSONArray;", "GetReadAnalyticsHandler:Com.Tune.MA.File.IFileManagerInvoker, TalriTia")]
		global::Org.Json.JSONArray ReadAnalytics ();

		/// <java-name>
		/// readConfiguration
		/// </java-name>
		[global::Android.Runtime.Register ("readConfiguration", "()Lorg/json/JSONObject;", "GetReadConfigurationHandler:Com.Tune.MA.File.IFileManagerInvoker, TalriTia")]
		global::Org.Json.JSONObject ReadConfiguration ();

		/// <java-name>
		/// readPlaylist
		/// </java-name>
		[global::Android.Runtime.Register ("readPlaylist", "()Lorg/json/JSONObject;", "GetReadPlaylistHandler:Com.Tune.MA.File.IFileManagerInvoker, TalriTia")]
		global::Org.Json.JSONObject ReadPlaylist ();

		/// <java-name>
		/// writeAnalytics
		/// </java-name>
		[global::Android.Runtime.Register ("writeAnalytics", "(Lcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V", "GetWriteAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_Handler:Com.Tune.MA.File.IFileManagerInvoker, TalriTia")]
		void WriteAnalytics (global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase p0);

		/// <java-name>
		/// writeConfiguration
		/// </java-name>
		[global::Android.Runtime.Register ("writeConfiguration", "(Lorg/json/JSONObject;)V", "GetWriteConfiguration_Lorg_json_JSONObject_Handler:Com.Tune.MA.File.IFileManagerInvoker, TalriTia")]
		void WriteConfiguration (global::Org.Json.JSONObject p0);

		/// <java-name>
		/// writePlaylist
		/// </java-name>
		[global::Android.Runtime.Register ("writePlaylist", "(Lorg/json/JSONObject;)V", "GetWritePlaylist_Lorg_json_JSONObject_Handler:Com.Tune.MA.File.IFileManagerInvoker, TalriTia")]
		void WritePlaylist (global::Org.Json.JSONObject p0);
	}
}
