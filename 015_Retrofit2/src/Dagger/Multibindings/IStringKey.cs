/*
 * Exposes the Java annotation dagger/multibindings/StringKey to .NET through its registered
 * invoker.
 */
using System;
using Android.Runtime;

namespace Dagger.Multibindings
{
	[global::Android.Runtime.Register ("dagger/multibindings/StringKey", "", "Dagger.Multibindings.IStringKeyInvoker")]
	public interface IStringKey : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// The Java String result of ()Ljava/lang/String; comes back as a .NET string.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Dagger.Multibindings.IStringKeyInvoker, RetroFit2-GSONConverter")]
		string Value ();
	}
}
