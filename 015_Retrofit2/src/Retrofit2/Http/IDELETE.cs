using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  Make a DELETE request to a REST path relative to base URL.
	///  &lt;pre&gt;
	///   * &lt;code&gt;
	///   * &amp;#064;DELETE("/remove/{id}") List&lt;FooBarError&gt; remove(@Path("id") ID id);
	///   * &lt;/code&gt;
	///   * &lt;/pre&gt;
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/DELETE", "", "Retrofit2.Http.IDELETEInvoker")]
	public interface IDELETE : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// A relative or absolute path, or full URL of the endpoint.</summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IDELETEInvoker, RetroFit2-GSONConverter")]
		string Value ();
	}
}
