using System;
using Android.Runtime;

namespace Retrofit2
{
	/// <summary>
	///  Adapts a {@link Call} with response type {@code R} into the type of {@code T}. Instances are
	///  created by {@linkplain Factory a factory} which is {@linkplain
	///  Retrofit.Builder#addCallAdapterFactory(Factory) installed} into the {@link Retrofit} instance.
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/CallAdapter", "", "Retrofit2.ICallAdapterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"R","T"})]
	public interface ICallAdapter : IJavaObject, IDisposable
	{

		/// <summary>
		/// Returns an instance of {@code T} which delegates to {@code call}.</summary>
		[global::Android.Runtime.Register ("adapt", "(Lretrofit2/Call;)Ljava/lang/Object;", "GetAdapt_Lretrofit2_Call_Handler:Retrofit2.ICallAdapterInvoker, RetroFit2-GSONConverter")]
		Java.Lang.Object Adapt (global::Retrofit2.ICall p0);

		/// <summary>
		///  Returns the value type that this adapter uses when converting the HTTP response body to a Java
		///  object. For example, the response type for {@code Call&lt;Repo&gt;} is {@code
		///  Repo}. This type is used to prepare the {@code call} passed to {@code #adapt}.
		///  
		///  
		///  Note: This is typically not the same type as the {@code returnType} provided to
		///  this call adapter's factory.
		/// </summary>
		[global::Android.Runtime.Register ("responseType", "()Ljava/lang/reflect/Type;", "GetResponseTypeHandler:Retrofit2.ICallAdapterInvoker, RetroFit2-GSONConverter")]
		Java.Lang.Reflect.IType ResponseType ();
	}
}
