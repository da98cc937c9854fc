using System;
using Android.Runtime;

namespace Dagger.Multibindings
{
	/// <summary>
	///  Used when someone wants to declare a {@code Map} multibinding using class keys.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/multibindings/ClassKey", "", "Dagger.Multibindings.IClassKeyInvoker")]
	public interface IClassKey : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// The class used as the map key for a map multibinding entry.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Dagger.Multibindings.IClassKeyInvoker, RetroFit2-GSONConverter")]
		global::Java.Lang.Class Value ();
	}
}
