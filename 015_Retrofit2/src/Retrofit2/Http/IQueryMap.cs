using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  Query parameter keys and values appended to the URL.
	///  
	///  Both keys and values are converted to strings and URL encoded.
	///  
	///  
	///  Ordered maps guarantee query parameters are used in the order they appear in the map.
	///  
	///  
	///  Simple Example:&lt;pre&gt;
	///   * &lt;code&gt;
	///   * &amp;#064;GET("/search")
	///   * void list(@QueryMap Map&lt;String, String&gt; filters);
	///   * &lt;/code&gt;
	///     with a map: &lt;tt&gt;[page =&gt; 1, type =&gt; "Robot"]&lt;/tt&gt;
	///     yields &lt;tt&gt;/search?page=1&amp;type=Robot&lt;/tt&gt;
	///   * &lt;/pre&gt;
	///  &lt;p&gt;
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/QueryMap", "", "Retrofit2.Http.IQueryMapInvoker")]
	public interface IQueryMap : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		///  Specifies whether the parameter name and value are already URL encoded.
		/// </summary>
		[global::Android.Runtime.Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IQueryMapInvoker, RetroFit2-GSONConverter")]
		bool Encoded ();
	}
}
