using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  Make a HEAD request to a REST path relative to base URL.
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/HEAD", "", "Retrofit2.Http.IHEADInvoker")]
	public interface IHEAD : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// A relative or absolute path, or full URL of the endpoint.</summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IHEADInvoker, RetroFit2-GSONConverter")]
		string Value ();
	}
}
