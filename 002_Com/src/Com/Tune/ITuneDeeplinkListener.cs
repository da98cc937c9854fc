using System;
using Android.Runtime;
using Java.Interop;



namespace Com.Tune {
	/// <java-name>
	/// com/tune/TuneDeeplinkListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/TuneDeeplinkListener", "", "Com.Tune.ITuneDeeplinkListenerInvoker")]
	public partial interface ITuneDeeplinkListener : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// didFailDeeplink
		/// </java-name>
		[global::Android.Runtime.Register ("didFailDeeplink", "(Ljava/lang/String;)V", "GetDidFailDeeplink_Ljava_lang_String_Handler:Com.Tune.ITuneDeeplinkListenerInvoker, TalriTia")]
		void DidFailDeeplink (string p0);

		/// <java-name>
		/// didReceiveDeeplink
		/// </java-name>
		[global::Android.Runtime.Register ("didReceiveDeeplink", "(Ljava/lang/String;)V", "GetDidReceiveDeeplink_Ljava_lang_String_Handler:Com.Tune.ITuneDeeplinkListenerInvoker, TalriTia")]
		void DidReceiveDeeplink (string p0);
	}
}
