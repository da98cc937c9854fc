using System;
using Android.Runtime;

namespace Okhttp3
{
	/// <summary>
	///  Factory for calls, which can be used to send HTTP requests.
	/// </summary>
	[global::Android.Runtime.Register ("okhttp3/Call$Factory", "", "Okhttp3.ICallFactoryInvoker")]
	public interface ICallFactory : IJavaObject, IDisposable
	{

		/// <summary>
		///  Prepares the {@code request} to be executed at some point in the future.
		/// </summary>
		[global::Android.Runtime.Register ("newCall", "(Lokhttp3/Request;)Lokhttp3/Call;", "GetNewCall_Lokhttp3_Request_Handler:Okhttp3.ICallFactoryInvoker, RetroFit2-GSONConverter")]
		global::Okhttp3.ICall NewCall (global::Okhttp3.Request p0);
	}
}
