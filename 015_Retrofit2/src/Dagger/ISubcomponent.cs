using System;
using Android.Runtime;

namespace Dagger
{
	/// <summary>
	///  Marks an interface as a subgraph in the object graph.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/Subcomponent", "", "Dagger.ISubcomponentInvoker")]
	public interface ISubcomponent : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// Module classes installed in this subgraph, in the same way as the component's modules
		/// member.
		/// </summary>
		[global::Android.Runtime.Register ("modules", "()[Ljava/lang/Class;", "GetModulesHandler:Dagger.ISubcomponentInvoker, RetroFit2-GSONConverter")]
		global::Java.Lang.Class[] Modules ();
	}
}
