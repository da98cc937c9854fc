using Android.Runtime;
using Java.Interop;


using Org.Json;

namespace Com.Tune.MA.Push.Settings {
	/// <java-name>
	/// com/tune/ma/push/settings/TunePushListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/ma/push/settings/TunePushListener", "", "Com.Tune.MA.Push.Settings.ITunePushListenerInvoker")]
	public partial interface ITunePushListener : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// onReceive
		/// </java-name>
		[global::Android.Runtime.Register ("onReceive", "(ZLorg/json/JSONObject;)Z", "GetOnReceive_ZLorg_json_JSONObject_Handler:Com.Tune.MA.Push.Settings.ITunePushListenerInvoker, TalriTia")]
		bool OnReceive (bool p0, global::Org.Json.JSONObject p1);
	}
}
