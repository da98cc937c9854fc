using System;
using Android.Runtime;

namespace Okhttp3
{
	/// <summary>
	///  A call is a request that has been prepared for execution. A call can be canceled. As this
	///  object represents a single request/response pair (stream), it cannot be executed twice.
	/// </summary>
	[global::Android.Runtime.Register ("okhttp3/Call", "", "Okhttp3.ICallInvoker")]
	public interface ICall : global::Java.Lang.ICloneable, IJavaObject, IDisposable
	{

		/// <summary>
		///  Returns true if this call has been canceled.
		/// </summary>
		bool IsCanceled {
			// Becomes true after cancel is called. A request that has already completed cannot be
			// canceled.
			[global::Android.Runtime.Register ("isCanceled", "()Z", "GetIsCanceledHandler:Okhttp3.ICallInvoker, RetroFit2-GSONConverter")]
			get;
		}

		/// <summary>
		/// Returns true if this call has been either executed or enqueued.</summary>
		bool IsExecuted {
			// The call is single use, so executing or enqueuing it twice is not allowed. Use Clone
			// to send the same request again.
			[global::Android.Runtime.Register ("isExecuted", "()Z", "GetIsExecutedHandler:Okhttp3.ICallInvoker, RetroFit2-GSONConverter")]
			get;
		}

		/// <summary>
		///  Cancels the request, if possible. Requests that are already complete cannot be canceled.
		/// </summary>
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Okhttp3.ICallInvoker, RetroFit2-GSONConverter")]
		void Cancel ();

		/// <summary>
		///  Create a new, identical call to this one which can be enqueued or executed even if this call
		///  has already been.
		/// </summary>
		[global::Android.Runtime.Register ("clone", "()Lokhttp3/Call;", "GetCloneHandler:Okhttp3.ICallInvoker, RetroFit2-GSONConverter")]
		global::Okhttp3.ICall Clone ();

		/// <summary>
		///  Schedules the request to be executed at some point in the future.
		/// </summary>
		[global::Android.Runtime.Register ("enqueue", "(Lokhttp3/Callback;)V", "GetEnqueue_Lokhttp3_Callback_Handler:Okhttp3.ICallInvoker, RetroFit2-GSONConverter")]
		void Enqueue (global::Okhttp3.ICallback p0);

		/// <summary>
		///  Invokes the request immediately, and blocks until the response can be processed or is in
		///  error.
		/// </summary>
		[global::Android.Runtime.Register ("execute", "()Lokhttp3/Response;", "GetExecuteHandler:Okhttp3.ICallInvoker, RetroFit2-GSONConverter")]
		global::Okhttp3.Response Execute ();

		/// <summary>
		///  Returns the original request that initiated this call.
		/// </summary>
		[global::Android.Runtime.Register ("request", "()Lokhttp3/Request;", "GetRequestHandler:Okhttp3.ICallInvoker, RetroFit2-GSONConverter")]
		global::Okhttp3.Request Request ();
	}
}
