using System;
using Android.Runtime;

namespace Okhttp3
{
	/// <summary>
	///  Receives notification on a background thread of a call completing.
	/// </summary>
	[global::Android.Runtime.Register ("okhttp3/Callback", "", "Okhttp3.ICallbackInvoker")]
	public interface ICallback : IJavaObject, IDisposable
	{

		/// <summary>
		///  Called when the request could not be executed due to cancellation, a connectivity problem or
		///  timeout. Because networks can fail during an exchange, it is possible that the remote server
		///  accepted the request before the failure.
		/// </summary>
		[global::Android.Runtime.Register ("onFailure", "(Lokhttp3/Call;Ljava/io/IOException;)V", "GetOnFailure_Lokhttp3_Call_Ljava_io_IOException_Handler:Okhttp3.ICallbackInvoker, RetroFit2-GSONConverter")]
		void OnFailure (global::Okhttp3.ICall p0, Java.IO.IOException p1);

		/// <summary>
		///  Called when the HTTP response was successfully returned by the remote server. The callback may
		///  proceed to read the response body with {@link Response#body}. The response is still live until
		///  its response body is closed. The recipient of the callback may even consume the response body
		///  on another thread.
		///  
		///  
		///  Note that transport-layer success (receiving a HTTP response code, headers and body) does not
		///  necessarily indicate application-layer success: {@code response} may still indicate an
		///  unhappy HTTP response code like 404 or 500.
		/// </summary>
		[global::Android.Runtime.Register ("onResponse", "(Lokhttp3/Call;Lokhttp3/Response;)V", "GetOnResponse_Lokhttp3_Call_Lokhttp3_Response_Handler:Okhttp3.ICallbackInvoker, RetroFit2-GSONConverter")]
		void OnResponse (global::Okhttp3.ICall p0, global::Okhttp3.Response p1);
	}
}
