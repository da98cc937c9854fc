using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  Named part of a multi-part request.
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/Part", "", "Retrofit2.Http.IPartInvoker")]
	public interface IPart : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		///  The {@code Content-Transfer-Encoding} of this part.
		/// </summary>
		[global::Android.Runtime.Register ("encoding", "()Ljava/lang/String;", "GetEncodingHandler:Retrofit2.Http.IPartInvoker, RetroFit2-GSONConverter")]
		string Encoding ();

		/// <summary>
		/// The name of this part.</summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IPartInvoker, RetroFit2-GSONConverter")]
		string Value ();
	}
}
