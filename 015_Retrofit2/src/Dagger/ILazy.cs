using System;
using Android.Runtime;

namespace Dagger
{
	/// <summary>
	///  Handle to deferred retrieval.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/Lazy", "", "Dagger.ILazyInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ILazy : IJavaObject, IDisposable
	{

		/// <returns>
		///  Returns a lazily-initialized instance of the type or  lightweight wrapper thereof.
		/// </returns>
		[global::Android.Runtime.Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Dagger.ILazyInvoker, RetroFit2-GSONConverter")]
		Java.Lang.Object Get ();
	}
}
