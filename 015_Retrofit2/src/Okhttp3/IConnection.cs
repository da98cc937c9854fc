using System;
using Android.Runtime;

namespace Okhttp3
{
	/// <summary>
	///  The sockets and streams of an HTTP, HTTPS, or HTTPS+HTTP/2 connection. May be used for multiple
	///  HTTP request/response exchanges. Connections may be direct to the origin server or via a proxy.
	/// 
	///  
	///  Typically instances of this class are created, connected and exercised automatically by the
	///  HTTP client. Applications may use this class to monitor HTTP connections as members of a
	///  {@linkplain Interceptor interceptor chain}. Do not confuse this class with the misnamed
	///  {@code HttpURLConnection},which isn't related.
	/// </summary>
	[global::Android.Runtime.Register ("okhttp3/Connection", "", "Okhttp3.IConnectionInvoker")]
	public interface IConnection : IJavaObject, IDisposable
	{

		/// <summary>
		/// Returns the TLS handshake for this connection. It is expected to be null when the
		/// connection is plain HTTP rather than HTTPS.
		/// </summary>
		[global::Android.Runtime.Register ("handshake", "()Lokhttp3/Handshake;", "GetHandshakeHandler:Okhttp3.IConnectionInvoker, RetroFit2-GSONConverter")]
		global::Okhttp3.Handshake Handshake ();

		/// <summary>
		///  Returns the transport layer version, either {@link Protocol#HTTP_1_0 HTTP_1_0},
		///  {@link Protocol#HTTP_1_1 HTTP_1_1}, or {@link Protocol#HTTP_2 HTTP_2}. Note that this
		///  protocol may be different than the protocol requested by the client.
		/// </summary>
		[global::Android.Runtime.Register ("protocol", "()Lokhttp3/Protocol;", "GetProtocolHandler:Okhttp3.IConnectionInvoker, RetroFit2-GSONConverter")]
		global::Okhttp3.Protocol Protocol ();

		/// <summary>
		///  Returns the route used by this connection.
		/// </summary>
		[global::Android.Runtime.Register ("route", "()Lokhttp3/Route;", "GetRouteHandler:Okhttp3.IConnectionInvoker, RetroFit2-GSONConverter")]
		global::Okhttp3.Route Route ();

		/// <summary>
		///  Returns the socket that this connection uses.
		/// </summary>
		[global::Android.Runtime.Register ("socket", "()Ljava/net/Socket;", "GetSocketHandler:Okhttp3.IConnectionInvoker, RetroFit2-GSONConverter")]
		global::Java.Net.Socket Socket ();
	}
}
