/*
 * Exposes the Java annotation dagger/releasablereferences/ForReleasableReferences to .NET, with
 * one member that yields a Java Class object.
 */
using System;
using Android.Runtime;

namespace Dagger.Releasablereferences
{
	[global::Android.Runtime.Register ("dagger/releasablereferences/ForReleasableReferences", "", "Dagger.Releasablereferences.IForReleasableReferencesInvoker")]
	public interface IForReleasableReferences : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// Returns a java.lang.Class wrapper, not a .NET Type.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Dagger.Releasablereferences.IForReleasableReferencesInvoker, RetroFit2-GSONConverter")]
		global::Java.Lang.Class Value ();
	}
}
