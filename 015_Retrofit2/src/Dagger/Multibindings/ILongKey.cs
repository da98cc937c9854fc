/*
 * Exposes the Java annotation dagger/multibindings/LongKey to .NET through its registered invoker.
 */
using System;
using Android.Runtime;

namespace Dagger.Multibindings
{
	[global::Android.Runtime.Register ("dagger/multibindings/LongKey", "", "Dagger.Multibindings.ILongKeyInvoker")]
	public interface ILongKey : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// The ()J signature means no arguments and a 64-bit Java long result.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()J", "GetValueHandler:Dagger.Multibindings.ILongKeyInvoker, RetroFit2-GSONConverter")]
		long Value ();
	}
}
