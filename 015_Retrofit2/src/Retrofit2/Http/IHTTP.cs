using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  Use a custom HTTP verb for a request.
	///  &lt;p&gt;
	///  An optional {@link retrofit.http.Body @Body} request body is allowed unless {@link #hasBody} is
	///  set to {@code false}.
	///  
	///  
	///  &lt;pre&gt;
	///   * &lt;code&gt;
	///   * &amp;#064;HTTP(method = "CUSTOM", path = "custom/endpoint/", hasBody = true)
	///   * Call&lt;ResponseBody&gt; customEndpoint(@Body RequestBody body);
	///   * &lt;/code&gt;
	///       * &lt;/pre&gt;
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/HTTP", "", "Retrofit2.Http.IHTTPInvoker")]
	public interface IHTTP : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		///  Determines if a body is allowed in the request.
		/// </summary>
		bool HasBody {
			// When false, a Body parameter on the method is not allowed. The example above sets it
			// to true so that a request body can be sent with the custom verb.
			[global::Android.Runtime.Register ("hasBody", "()Z", "GetHasBodyHandler:Retrofit2.Http.IHTTPInvoker, RetroFit2-GSONConverter")]
			get;
		}

		/// <summary>
		/// HTTP method.</summary>
		[global::Android.Runtime.Register ("method", "()Ljava/lang/String;", "GetMethodHandler:Retrofit2.Http.IHTTPInvoker, RetroFit2-GSONConverter")]
		string Method ();

		/// <summary>
		///  A relative or absolute path, or full URL of the endpoint. This value is optional if the first
		///  parameter of the method is annotated with {@link retrofit.http.Url}.
		///  
		/// </summary>
		/// <returns>
		///  Path or full URL to load
		/// </returns>
		[global::Android.Runtime.Register ("path", "()Ljava/lang/String;", "GetPathHandler:Retrofit2.Http.IHTTPInvoker, RetroFit2-GSONConverter")]
		string Path ();
	}
}
