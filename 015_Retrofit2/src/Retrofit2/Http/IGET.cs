using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  Make a GET request to a REST path relative to base URL.
	///  &lt;pre&gt;
	///   * &lt;code&gt;
	///   * &amp;#064;GET("/tasks")
	///   * Call&lt;List&lt;Task&gt;&gt; getTasks(@Query("sort") String sort);
	///   * &lt;/code&gt;
	///   *
	///   * &amp;#064;GET("/foo/bar")
	///   * Call&lt;ResponseBody&gt; getFooBar();
	///   * &lt;/pre&gt;
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/GET", "", "Retrofit2.Http.IGETInvoker")]
	public interface IGET : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// A relative or absolute path, or full URL of the endpoint.</summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IGETInvoker, RetroFit2-GSONConverter")]
		string Value ();
	}
}
