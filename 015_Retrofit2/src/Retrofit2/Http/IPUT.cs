using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  Make a PUT request to a REST path relative to base URL.
	///  &lt;p&gt;
	///  A {@link Body} argument must always be specified.
	///  &lt;pre&gt;
	///   * &lt;code&gt;
	///   * &amp;#064;PUT("/users/{id}") Call&lt;User&gt; updateUser(@Path("id") long id, @Body User user);
	///   * &lt;/code&gt;
	///   * &lt;/pre&gt;
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/PUT", "", "Retrofit2.Http.IPUTInvoker")]
	public interface IPUT : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// A relative or absolute path, or full URL of the endpoint.</summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IPUTInvoker, RetroFit2-GSONConverter")]
		string Value ();
	}
}
