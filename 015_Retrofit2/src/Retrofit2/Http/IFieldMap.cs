using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  Named key/value pairs for a form-encoded request.
	///  
	///  
	///  Keys and values will be UTF-8 encoded before being URI-encoded.
	///  
	///  
	///  &lt;p&gt;
	///  Simple Example:&lt;pre&gt;
	///   * &lt;code&gt;
	///   * &amp;#064;FormUrlEncoded
	///   * &amp;#064;POST("/things")
	///   * Call&lt;Thing&gt; things(@FieldMap Map&lt;String, String&gt; fields);
	///   * &lt;/code&gt;
	///     with a map: &lt;tt&gt;[name =&gt; Bob Smith, occupation =&gt; President]&lt;/tt&gt;
	///     yields &lt;tt&gt;name=Bob+Smith&amp;occupation=President&lt;/tt&gt;
	///   * &lt;/pre&gt;
	///  &lt;p&gt;
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/FieldMap", "", "Retrofit2.Http.IFieldMapInvoker")]
	public interface IFieldMap : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		///  Specifies whether the field values are already URL encoded or not.
		/// </summary>
		[global::Android.Runtime.Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IFieldMapInvoker, RetroFit2-GSONConverter")]
		bool Encoded ();
	}
}
