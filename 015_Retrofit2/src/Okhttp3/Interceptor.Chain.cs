/*
 * Binds the Java interface okhttp3/Interceptor$Chain, the argument IInterceptor.Intercept receives
 * so it can read the current request and connection and pass a request onward.
 */
using System;
using Android.Runtime;

namespace Okhttp3
{
	[global::Android.Runtime.Register ("okhttp3/Interceptor$Chain", "", "Okhttp3.IInterceptorChainInvoker")]
	public interface IInterceptorChain : IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("connection", "()Lokhttp3/Connection;", "GetConnectionHandler:Okhttp3.IInterceptorChainInvoker, RetroFit2-GSONConverter")]
		global::Okhttp3.IConnection Connection ();

		/// <summary>
		/// Sends the given Request on down the chain and returns the Response it produces, which
		/// Intercept can then return.
		/// </summary>
		[global::Android.Runtime.Register ("proceed", "(Lokhttp3/Request;)Lokhttp3/Response;", "GetProceed_Lokhttp3_Request_Handler:Okhttp3.IInterceptorChainInvoker, RetroFit2-GSONConverter")]
		global::Okhttp3.Response Proceed (global::Okhttp3.Request p0);

		/// <summary>
		///  Returns the request currently being processed.
		/// </summary>
		[global::Android.Runtime.Register ("request", "()Lokhttp3/Request;", "GetRequestHandler:Okhttp3.IInterceptorChainInvoker, RetroFit2-GSONConverter")]
		global::Okhttp3.Request Request ();
	}
}
