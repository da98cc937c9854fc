/*
 * Binds the Java generic interface retrofit2/Converter, which turns a value of type F into type T
 * through one convert call.
 */
using System;
using Android.Runtime;

namespace Retrofit2
{
	/// <summary>
	///  Convert objects to and from their representation in HTTP.
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/Converter", "", "Retrofit2.IConverterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"F","T"})]
	public interface IConverter : IJavaObject, IDisposable
	{

		// Generics are erased here, so both the argument and the result are Java.Lang.Object.
		[global::Android.Runtime.Register ("convert", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetConvert_Ljava_lang_Object_Handler:Retrofit2.IConverterInvoker, RetroFit2-GSONConverter")]
		Java.Lang.Object Convert (Java.Lang.Object p0);
	}
}
