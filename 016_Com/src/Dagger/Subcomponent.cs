using Android.Runtime;
namespace Dagger {
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger']/interface[@name='Subcomponent']"
	[Register ("dagger/Subcomponent", "", "Dagger.ISubcomponentInvoker")]
	public partial interface ISubcomponent : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger']/interface[@name='Subcomponent']/method[@name='modules' and count(parameter)=0]"
		[Register ("modules", "()[Ljava/lang/Class;", "GetModulesHandler:Dagger.ISubcomponentInvoker, GarlaTor")]
		global::Java.Lang.Class[] Modules ();
	}
}
