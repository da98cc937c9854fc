using Android.Runtime;
namespace Dagger.Multibindings {
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger.multibindings']/interface[@name='ClassKey']"
	[Register ("dagger/multibindings/ClassKey", "", "Dagger.Multibindings.IClassKeyInvoker")]
	public partial interface IClassKey : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.multibindings']/interface[@name='ClassKey']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Dagger.Multibindings.IClassKeyInvoker, GarlaTor")]
		global::Java.Lang.Class Value ();
	}
}
