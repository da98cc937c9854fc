using System;
using Android.Runtime;

namespace Dagger
{
	/// <summary>
	///  Annotates a class that contributes to the object graph.&lt;pre&gt;&lt;code&gt;  &amp;#064;Module(
	///      includes = ServerModule.class
	///  )
	///  class MainModule {
	///    &amp;#064;Provides &amp;#064;Singleton Navigator provideNavigator() {
	///      return new SmartNavigator();
	///    }
	///  }
	///&lt;/code&gt;&lt;/pre&gt;
	/// </summary>
	[global::Android.Runtime.Register ("dagger/Module", "", "Dagger.IModuleInvoker")]
	public interface IModule : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// Additional modules whose bindings are pulled into this module, as with the includes
		/// member shown in the example above.
		/// </summary>
		[global::Android.Runtime.Register ("includes", "()[Ljava/lang/Class;", "GetIncludesHandler:Dagger.IModuleInvoker, RetroFit2-GSONConverter")]
		global::Java.Lang.Class[] Includes ();

		/// <summary>
		/// Subcomponent types declared by this module, which become available to the component that
		/// installs it.
		/// </summary>
		[global::Android.Runtime.Register ("subcomponents", "()[Ljava/lang/Class;", "GetSubcomponentsHandler:Dagger.IModuleInvoker, RetroFit2-GSONConverter")]
		global::Java.Lang.Class[] Subcomponents ();
	}
}
