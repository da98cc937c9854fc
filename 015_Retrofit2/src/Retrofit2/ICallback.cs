using System;
using Android.Runtime;

namespace Retrofit2
{
	/// <summary>
	///  Communicates responses from a server or offline requests. One and only one method will be
	///  invoked in response to a given request.
	///  
	///  For example,&lt;pre&gt;{@code
	///  call.enqueue(new Callback&lt;Foo&gt;() {
	///   @Override public void onResponse(Call&lt;Foo&gt; call, Response&lt;Foo&gt; response) {
	///     if (response.isSuccessful()) {
	///      // The network call was a success and the response is available.
	///     } else {
	///      // The network call was a failure, but the server gave us an error response.
	///     }
	///   }
	/// 
	///   @Override public void onFailure(Call&lt;Foo&gt; call, Throwable t) {
	///     // The network call was a failure and we possibly don't know if it was a success.
	///   }
	///  }
	///  }</code>
	///  &lt;/pre&gt;
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/Callback", "", "Retrofit2.ICallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ICallback : IJavaObject, IDisposable
	{

		/// <summary>
		///  Invoked when a network or unexpected exception occurred during the HTTP request.
		/// 
		///  
		/// </summary>
		[global::Android.Runtime.Register ("onFailure", "(Lretrofit2/Call;Ljava/lang/Throwable;)V", "GetOnFailure_Lretrofit2_Call_Ljava_lang_Throwable_Handler:Retrofit2.ICallbackInvoker, RetroFit2-GSONConverter")]
		void OnFailure (global::Retrofit2.ICall p0, Java.Lang.Throwable p1);

		/// <summary>
		///  Invoked for a received HTTP response.
		///  
		///  
		///  Note: An HTTP response may still indicate an application-level failure such as a 404 or 500.
		///  Call {@link Response#isSuccessful()} to determine if the response indicates success.
		/// </summary>
		[global::Android.Runtime.Register ("onResponse", "(Lretrofit2/Call;Lretrofit2/Response;)V", "GetOnResponse_Lretrofit2_Call_Lretrofit2_Response_Handler:Retrofit2.ICallbackInvoker, RetroFit2-GSONConverter")]
		void OnResponse (global::Retrofit2.ICall p0, global::Retrofit2.Response p1);
	}
}
