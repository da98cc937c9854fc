using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  Adds headers literally supplied in the {@code value}. Multiple headers can be declared
	///  using {@code Headers}.
	///  &lt;pre&gt;
	///   * &lt;code&gt;
	///   @Headers("Cache-Control: max-age=640000") @GET("/")
	///   Call&lt;ResponseBody&gt; widget();
	///  
	///   @Headers({
	///   "X-Foo: Bar",
	///   "X-Ping: Pong"
	///  })
	///   @GET("/")
	///   Call&lt;ResponseBody&gt; widget();
	///   * &lt;/code&gt;
	///   * &lt;/pre&gt;
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/Headers", "", "Retrofit2.Http.IHeadersInvoker")]
	public interface IHeaders : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// header lines to be applied to a request.</summary>
		[global::Android.Runtime.Register ("value", "()[Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IHeadersInvoker, RetroFit2-GSONConverter")]
		string[] Value ();
	}
}
