using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  Replaces a request header with the value of the annotated parameter.
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/Header", "", "Retrofit2.Http.IHeaderInvoker")]
	public interface IHeader : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// The name of the header that the parameter's value replaces in the request.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IHeaderInvoker, RetroFit2-GSONConverter")]
		string Value ();
	}
}
