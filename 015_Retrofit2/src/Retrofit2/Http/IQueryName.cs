using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  Query parameter without a value appended to the URL. Values are converted to strings
	///  and URL encoded.
	///  
	///  Simple Example:&lt;pre&gt;
	///   * &lt;code&gt;
	///   * &amp;#064;GET("/search")
	///   * void list(@QueryName String categoryName);
	///   * &lt;/code&gt;
	///     &lt;tt&gt;list("Robots")&lt;/tt&gt; yields &lt;tt&gt;/search?Robots&lt;/tt&gt;
	///   * &lt;/pre&gt;
	///  Array Example:&lt;pre&gt;
	///   * &lt;code&gt;
	///   * &amp;#064;GET("/list")
	///   * void categoryList(@QueryName String[] categoryNames);
	///   * &lt;/code&gt;
	///     &lt;tt&gt;categoryList("Robots", "Unicorns")&lt;/tt&gt; yields &lt;tt&gt;/list?Robots&amp;Unicorns&lt;/tt&gt;
	///   * &lt;/pre&gt;
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/QueryName", "", "Retrofit2.Http.IQueryNameInvoker")]
	public interface IQueryName : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		///  Specifies whether the parameter name is already URL encoded.
		/// </summary>
		[global::Android.Runtime.Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IQueryNameInvoker, RetroFit2-GSONConverter")]
		bool Encoded ();
	}
}
