using System;
using Android.Runtime;

namespace Dagger
{
	/// <summary>
	///  Meta-annotation for annotations to be used as map keys.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/MapKey", "", "Dagger.IMapKeyInvoker")]
	public interface IMapKey : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		///  If true and the annotation has a single member whose type is primitive, String or an enum, the annotation member value will be used as-is as the key in
		///  generated {@code Map} bindings. Otherwise the entire annotation will be used as the key.
		/// </summary>
		[global::Android.Runtime.Register ("unwrapValue", "()Z", "GetUnwrapValueHandler:Dagger.IMapKeyInvoker, RetroFit2-GSONConverter")]
		bool UnwrapValue ();
	}
}
