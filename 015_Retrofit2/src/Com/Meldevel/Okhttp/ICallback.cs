using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of the Java interface com.meldevel.okhttp.Callback; its file was missing from this part, and its
	// members are the ones its invoker here implements.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Callback", "", "Com.Meldevel.Okhttp.ICallbackInvoker")]
	public partial interface ICallback : IJavaObject, IDisposable {

		[global::Android.Runtime.Register ("onFailure", "(Lcom/meldevel/okhttp/Request;Ljava/io/IOException;)V", "GetOnFailure_Lcom_meldevel_okhttp_Request_Ljava_io_IOException_Handler:Com.Meldevel.Okhttp.ICallbackInvoker, RetroFit2-GSONConverter")]
		void OnFailure (global::Com.Meldevel.Okhttp.Request p0, global::Java.IO.IOException p1);

		[global::Android.Runtime.Register ("onResponse", "(Lcom/meldevel/okhttp/Response;)V", "GetOnResponse_Lcom_meldevel_okhttp_Response_Handler:Com.Meldevel.Okhttp.ICallbackInvoker, RetroFit2-GSONConverter")]
		void OnResponse (global::Com.Meldevel.Okhttp.Response p0);
	}
}
