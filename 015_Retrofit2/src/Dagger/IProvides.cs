using System;
using Android.Runtime;

namespace Dagger
{
	/// <summary>
	///  Tags methods in {@code  &amp;#064;Module} classes whose return values should be injected into the
	///  object graph.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/Provides", "", "Dagger.IProvidesInvoker")]
	public interface IProvides : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// The declared binding type of this provides method. It is marked obsolete, so new code
		/// should not depend on it.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("type", "()Ldagger/Provides$Type;", "GetTypeHandler:Dagger.IProvidesInvoker, RetroFit2-GSONConverter")]
		ProvidesType Type ();
	}
}
