/*
 * Wraps the Java interface dagger/releasablereferences/ReleasableReferenceManager for .NET, and
 * each member forwards through the invoker named in its Register attribute.
 */
using System;
using Android.Runtime;

namespace Dagger.Releasablereferences
{
	[global::Android.Runtime.Register ("dagger/releasablereferences/ReleasableReferenceManager", "", "Dagger.Releasablereferences.IReleasableReferenceManagerInvoker")]
	public interface IReleasableReferenceManager : IJavaObject, IDisposable
	{

		/// <summary>
		/// Takes no arguments and returns void (()V), so its only effect is on state held by the
		/// Java object.
		/// </summary>
		[global::Android.Runtime.Register ("releaseStrongReferences", "()V", "GetReleaseStrongReferencesHandler:Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, RetroFit2-GSONConverter")]
		void ReleaseStrongReferences ();

		[global::Android.Runtime.Register ("restoreStrongReferences", "()V", "GetRestoreStrongReferencesHandler:Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, RetroFit2-GSONConverter")]
		void RestoreStrongReferences ();

		/// <summary>
		/// Returns a java.lang.Class wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("scope", "()Ljava/lang/Class;", "GetScopeHandler:Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, RetroFit2-GSONConverter")]
		global::Java.Lang.Class Scope ();
	}
}
