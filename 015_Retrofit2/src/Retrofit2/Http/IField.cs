using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  Named replacement in a form-encoded request body.
	///  
	///  
	///  Field names and values will be UTF-8 encoded before being URI-encoded.
	///  
	///  
	///  &lt;p&gt;
	///  Simple Example:&lt;pre&gt;
	///   * &lt;code&gt;
	///   * &amp;#064;FormUrlEncoded
	///   * &amp;#064;POST("/")
	///   * Call&lt;Response&gt; example(@Field("name") String name, @Field("occupation") String occupation);
	///   * &lt;/code&gt;
	///     &lt;tt&gt;name=Bob+Smith&amp;occupation=President&lt;/tt&gt;
	///   * &lt;/pre&gt;
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/Field", "", "Retrofit2.Http.IFieldInvoker")]
	public interface IField : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		///  Specifies whether the field value is already URL encoded or not.
		/// </summary>
		[global::Android.Runtime.Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IFieldInvoker, RetroFit2-GSONConverter")]
		bool Encoded ();

		/// <summary>
		/// The field name.</summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IFieldInvoker, RetroFit2-GSONConverter")]
		string Value ();
	}
}
