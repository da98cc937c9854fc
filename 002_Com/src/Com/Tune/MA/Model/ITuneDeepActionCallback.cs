using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;


using Android.App;

namespace Com.Tune.MA.Model {
	/// <java-name>
	/// com/tune/ma/model/TuneDeepActionCallback
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/ma/model/TuneDeepActionCallback", "", "Com.Tune.MA.Model.ITuneDeepActionCallbackInvoker")]
	public partial interface ITuneDeepActionCallback : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// execute
		/// </java-name>
		[global::Android.Runtime.Register ("execute", "(Landroid/app/Activity;Ljava/util/Map;)V", "GetExecute_Landroid_app_Activity_Ljava_util_Map_Handler:Com.Tune.MA.Model.ITuneDeepActionCallbackInvoker, TalriTia")]
		void Execute (global::Android.App.Activity p0, global::System.Collections.Generic.IDictionary<string, string> p1);
	}
}
