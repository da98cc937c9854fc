using System;
using Android.Runtime;
using Java.Interop;



namespace Com.Dalrivel.Belvadex.Deeplinking {
	/// <java-name>
	/// com/dalrivel/belvadex/deeplinking/lorvozaDeferredDeepLinkListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/deeplinking/lorvozaDeferredDeepLinkListener", "", "Com.Dalrivel.Belvadex.Deeplinking.ILorvozaDeferredDeepLinkListenerInvoker")]
	public partial interface ILorvozaDeferredDeepLinkListener : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// didReceiveDeferredDeepLink
		/// </java-name>
		[global::Android.Runtime.Register (
			"didReceiveDeferredDeepLink",
			"(Ljava/lang/String;Ljava/lang/String;IJ)V",
			"GetDidReceiveDeferredDeepLink_Ljava_lang_String_Ljava_lang_String_IJHandler:Com.Dalrivel.Belvadex.Deeplinking.ILorvozaDeferredDeepLinkListenerInvoker, TalriTia"
		)]
		void DidReceiveDeferredDeepLink (string p0, string p1, int p2, long p3);
	}
}
