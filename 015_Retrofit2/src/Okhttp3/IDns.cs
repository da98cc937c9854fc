using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;

namespace Okhttp3
{
	/// <summary>
	///  A domain name service that resolves IP addresses for host names. Most applications will use the
	///  {@linkplain #SYSTEM system DNS service}, which is the default. Some applications may provide
	///  their own implementation to use a different DNS server, to prefer IPv6 addresses, to prefer
	///  IPv4 addresses, or to force a specific known IP address.
	///  
	///  
	///  Implementations of this interface must be safe for concurrent use.
	/// </summary>
	[global::Android.Runtime.Register ("okhttp3/Dns", "", "Okhttp3.IDnsInvoker")]
	public interface IDns : IJavaObject, IDisposable
	{

		/// <summary>
		///  Returns the IP addresses of {@code hostname}, in the order they will be attempted by OkHttp.
		///  If a connection to an address fails, OkHttp will retry the connection with the next address
		///  until either a connection is made, the set of IP addresses is exhausted, or a limit is
		///  exceeded.
		/// </summary>
		[global::Android.Runtime.Register ("lookup", "(Ljava/lang/String;)Ljava/util/List;", "GetLookup_Ljava_lang_String_Handler:Okhttp3.IDnsInvoker, RetroFit2-GSONConverter")]
		System.Collections.Generic.IList<Java.Net.InetAddress> Lookup (string p0);
	}
}
