using Android.Runtime;
using Java.Interop;



namespace Com.Tune.MA.Model {
	/// <java-name>
	/// com/tune/ma/model/TuneCallback
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/ma/model/TuneCallback", "", "Com.Tune.MA.Model.ITuneCallbackInvoker")]
	public partial interface ITuneCallback : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// execute
		/// </java-name>
		[global::Android.Runtime.Register ("execute", "()V", "GetExecuteHandler:Com.Tune.MA.Model.ITuneCallbackInvoker, TalriTia")]
		void Execute ();
	}
}
