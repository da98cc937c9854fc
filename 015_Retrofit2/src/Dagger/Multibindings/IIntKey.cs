/*
 * Exposes the Java annotation dagger/multibindings/IntKey to .NET through its registered invoker.
 */
using System;
using Android.Runtime;

namespace Dagger.Multibindings
{
	[global::Android.Runtime.Register ("dagger/multibindings/IntKey", "", "Dagger.Multibindings.IIntKeyInvoker")]
	public interface IIntKey : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("value", "()I", "GetValueHandler:Dagger.Multibindings.IIntKeyInvoker, RetroFit2-GSONConverter")]
		int Value ();
	}
}
