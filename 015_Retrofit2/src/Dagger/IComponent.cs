using System;
using Android.Runtime;

namespace Dagger
{
	/// <summary>
	///  Marks an interface or abstract class as a component for the purposes of Dagger's static processing. Example:&lt;pre&gt;&lt;code&gt;  &amp;#064;Component(
	///           dependencies = {
	///               NetworkComponent.class,
	///               AccountComponent.class
	///           },
	///           modules = {
	///               UserModule.class,
	///               AuthenticationModule.class
	///           }
	///   )
	///   interface NavigationComponent {
	///     MainActivity mainActivity();
	///     LoginActivity loginActivity();
	///   }
	///&lt;/code&gt;&lt;/pre&gt;
	/// </summary>
	[global::Android.Runtime.Register ("dagger/Component", "", "Dagger.IComponentInvoker")]
	public interface IComponent : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// Component types this component depends on; their exposed bindings become available to
		/// this component's graph. Maps to the annotation's dependencies member and returns an
		/// array of Java classes.
		/// </summary>
		[global::Android.Runtime.Register ("dependencies", "()[Ljava/lang/Class;", "GetDependenciesHandler:Dagger.IComponentInvoker, RetroFit2-GSONConverter")]
		global::Java.Lang.Class[] Dependencies ();

		/// <summary>
		/// Module classes whose provided bindings this component installs. Maps to the annotation's
		/// modules member.
		/// </summary>
		[global::Android.Runtime.Register ("modules", "()[Ljava/lang/Class;", "GetModulesHandler:Dagger.IComponentInvoker, RetroFit2-GSONConverter")]
		global::Java.Lang.Class[] Modules ();
	}
}
