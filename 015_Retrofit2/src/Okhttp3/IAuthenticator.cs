using System;
using Android.Runtime;

namespace Okhttp3
{
	/// <summary>
	///  Handles authentication requests for HTTP and HTTPS.
	/// </summary>
	[global::Android.Runtime.Register ("okhttp3/Authenticator", "", "Okhttp3.IAuthenticatorInvoker")]
	public interface IAuthenticator : IJavaObject, IDisposable
	{

		/// <summary>
		///  Returns a request that includes a credential to satisfy an authentication challenge.
		/// </summary>
		[global::Android.Runtime.Register ("authenticate", "(Lokhttp3/Route;Lokhttp3/Response;)Lokhttp3/Request;", "GetAuthenticate_Lokhttp3_Route_Lokhttp3_Response_Handler:Okhttp3.IAuthenticatorInvoker, RetroFit2-GSONConverter")]
		global::Okhttp3.Request Authenticate (global::Okhttp3.Route p0, global::Okhttp3.Response p1);
	}
}
