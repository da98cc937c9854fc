using System;
using Android.Runtime;

namespace Okhttp3
{
	/// <summary>
	///  Observes, modifies, and potentially short-circuits requests going out and the corresponding
	///  responses coming back in. Typically interceptors add, remove, or transform headers on the request
	///  or response.
	/// </summary>
	[global::Android.Runtime.Register ("okhttp3/Interceptor", "", "Okhttp3.IInterceptorInvoker")]
	public interface IInterceptor : IJavaObject, IDisposable
	{

		/// <summary>
		/// Calling chain.Proceed passes the request on to the next interceptor or to the network.
		/// Returning a response without proceeding short-circuits the call.
		/// </summary>
		[global::Android.Runtime.Register ("intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", "GetIntercept_Lokhttp3_Interceptor_Chain_Handler:Okhttp3.IInterceptorInvoker, RetroFit2-GSONConverter")]
		global::Okhttp3.Response Intercept (global::Okhttp3.IInterceptorChain p0);
	}
}
