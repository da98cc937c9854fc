using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  Named replacement in a URL path segment. Values are converted to strings using
	///  {@link String#valueOf(Object)} and then URL encoded.
	///  
	///  
	///  Simple example:
	/// 
	///  &lt;pre&gt;
	///   * &lt;code&gt;
	///   * &amp;#064;GET("/image/{id}")
	///   * Call&lt;ResponseBody&gt; list(@Path("id") String id);
	///   * &lt;/code&gt;
	///    &lt;tt&gt;http://example.com/image/1&lt;/tt&gt;
	///   * &lt;/pre&gt;
	///  &lt;p&gt;
	///  Values are URL encoded
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/Path", "", "Retrofit2.Http.IPathInvoker")]
	public interface IPath : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		///  Specifies whether the parameter {@linkplain #value()} is already URL encoded.
		/// </summary>
		[global::Android.Runtime.Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IPathInvoker, RetroFit2-GSONConverter")]
		bool Encoded ();

		/// <summary>
		/// The path parameter name.</summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IPathInvoker, RetroFit2-GSONConverter")]
		string Value ();
	}
}
