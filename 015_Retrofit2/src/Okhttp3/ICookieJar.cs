using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;

namespace Okhttp3
{
	/// <summary>
	///  Provides &lt;strong&gt;policy&lt;/strong&gt; and &lt;strong&gt;persistence&lt;/strong&gt; for HTTP cookies.
	///  
	///  
	///  As policy, implementations of this interface are responsible for selecting which cookies to
	///  accept and which to reject. A reasonable policy is to reject all cookies, though that may be
	///  interfere with session-based authentication schemes that require cookies.
	///  
	///  
	///  As persistence, implementations of this interface must also provide storage for cookies. Simple
	///  implementations may store cookies in memory; sophisticated ones may use the file system or
	///  database to hold accepted cookies.
	/// </summary>
	[global::Android.Runtime.Register ("okhttp3/CookieJar", "", "Okhttp3.ICookieJarInvoker")]
	public interface ICookieJar : IJavaObject, IDisposable
	{

		/// <summary>
		///  Loads cookies for a URL from an underlying data source. Implementations must ignore matching cookies where the
		///  {@linkplain Cookie#expiresAt() expiration date} has passed.
		/// </summary>
		[global::Android.Runtime.Register ("loadForRequest", "(Lokhttp3/HttpUrl;)Ljava/util/List;", "GetLoadForRequest_Lokhttp3_HttpUrl_Handler:Okhttp3.ICookieJarInvoker, RetroFit2-GSONConverter")]
		System.Collections.Generic.IList<global::Okhttp3.Cookie> LoadForRequest (global::Okhttp3.HttpUrl p0);

		/// <summary>
		///  Saves cookies from an HTTP response to an underlying data source. Implementations may
		///  discard cookies if appropriate.
		/// </summary>
		[global::Android.Runtime.Register ("saveFromResponse", "(Lokhttp3/HttpUrl;Ljava/util/List;)V", "GetSaveFromResponse_Lokhttp3_HttpUrl_Ljava_util_List_Handler:Okhttp3.ICookieJarInvoker, RetroFit2-GSONConverter")]
		void SaveFromResponse (global::Okhttp3.HttpUrl p0, System.Collections.Generic.IList<global::Okhttp3.Cookie> p1);
	}
}
