using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  Query parameter appended to the URL. Values are converted to strings using
	///  {@link String#valueOf(Object)} and then URL encoded.
	///  
	///  
	///  Simple example:
	/// 
	///  &lt;pre&gt;
	///   * &lt;code&gt;
	///   * &amp;#064;GET("/outline")
	///   * Call&lt;ResponseBody&gt; list(@Query("page") int page);
	///   * &lt;/code&gt;
	///    &lt;tt&gt;http://example.com/outline?page=1&lt;/tt&gt;
	///   * &lt;/pre&gt;
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/Query", "", "Retrofit2.Http.IQueryInvoker")]
	public interface IQuery : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		///  Specifies whether the parameter {@linkplain #value()} are already URL encoded.
		/// </summary>
		[global::Android.Runtime.Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IQueryInvoker, RetroFit2-GSONConverter")]
		bool Encoded ();

		/// <summary>
		/// The query parameter name.</summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IQueryInvoker, RetroFit2-GSONConverter")]
		string Value ();
	}
}
