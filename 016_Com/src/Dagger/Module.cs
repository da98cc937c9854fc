using Android.Runtime;
namespace Dagger {
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger']/interface[@name='Module']"
	[Register ("dagger/Module", "", "Dagger.IModuleInvoker")]
	public partial interface IModule : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger']/interface[@name='Module']/method[@name='includes' and count(parameter)=0]"
		[Register ("includes", "()[Ljava/lang/Class;", "GetIncludesHandler:Dagger.IModuleInvoker, GarlaTor")]
		global::Java.Lang.Class[] Includes ();

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger']/interface[@name='Module']/method[@name='subcomponents' and count(parameter)=0]"
		[Register ("subcomponents", "()[Ljava/lang/Class;", "GetSubcomponentsHandler:Dagger.IModuleInvoker, GarlaTor")]
		global::Java.Lang.Class[] Subcomponents ();
	}
}
