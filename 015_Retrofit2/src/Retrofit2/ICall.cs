using System;
using Android.Runtime;

namespace Retrofit2
{
	/// <summary>
	///  An invocation of a Retrofit method that sends a request to a webserver and returns a response.
	///  Each call yields its own HTTP request and response pair. Use {@link #clone} to make multiple
	///  calls with the same parameters to the same webserver; this may be used to implement polling or
	///  to retry a failed call.
	///  
	///  
	///  Calls may be executed synchronously with {@link #execute}, or asynchronously with {@link
	///  #enqueue}. In either case the call can be canceled at any time with {@link #cancel}. A call that is busy
	///  writing its request or reading its response may receive a {@link IOException}; this is working
	///  as designed.
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/Call", "", "Retrofit2.ICallInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ICall : global::Java.Lang.ICloneable, IJavaObject, IDisposable
	{

		/// <summary>
		/// Whether calls to {@link #cancel} have been attempted.</summary>
		bool IsCanceled {
			// Returns true once cancel has been attempted, even when the call had already
			// completed.
			[global::Android.Runtime.Register ("isCanceled", "()Z", "GetIsCanceledHandler:Retrofit2.ICallInvoker, RetroFit2-GSONConverter")]
			get;
		}

		/// <summary>
		/// Whether {@link #enqueue} or {@link #execute} have been invoked.</summary>
		bool IsExecuted {
			// A call can be executed only once. Once this is true, call Clone before executing or
			// enqueuing it again.
			[global::Android.Runtime.Register ("isExecuted", "()Z", "GetIsExecutedHandler:Retrofit2.ICallInvoker, RetroFit2-GSONConverter")]
			get;
		}

		/// <summary>
		///  Cancel this call. An attempt will be made to cancel in-flight calls, and if the call has not
		///  yet been executed it never will be.
		/// </summary>
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Retrofit2.ICallInvoker, RetroFit2-GSONConverter")]
		void Cancel ();

		/// <summary>
		///  Create a new, identical call to this one which can be enqueued or executed even if this call
		///  has already been.
		/// </summary>
		[global::Android.Runtime.Register ("clone", "()Lretrofit2/Call;", "GetCloneHandler:Retrofit2.ICallInvoker, RetroFit2-GSONConverter")]
		global::Retrofit2.ICall Clone ();

		/// <summary>
		///  Asynchronously send the request and notify {@code callback} of its response or if an error
		///  occurred talking to the server, creating the request, or processing the response.
		/// </summary>
		[global::Android.Runtime.Register ("enqueue", "(Lretrofit2/Callback;)V", "GetEnqueue_Lretrofit2_Callback_Handler:Retrofit2.ICallInvoker, RetroFit2-GSONConverter")]
		void Enqueue (global::Retrofit2.ICallback p0);

		/// <summary>
		///  Synchronously send the request and return its response.
		///  
		/// </summary>
		/// <exception cref="IOException">
		///  if a problem occurred talking to the server.
		/// </exception>
		[global::Android.Runtime.Register ("execute", "()Lretrofit2/Response;", "GetExecuteHandler:Retrofit2.ICallInvoker, RetroFit2-GSONConverter")]
		global::Retrofit2.Response Execute ();

		/// <summary>
		///  Returns the raw {@link Request} which initiated this call.
		/// </summary>
		[global::Android.Runtime.Register ("request", "()Lokhttp3/Request;", "GetRequestHandler:Retrofit2.ICallInvoker, RetroFit2-GSONConverter")]
		global::Okhttp3.Request Request ();
	}
}
