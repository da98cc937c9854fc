using Android.Runtime;
namespace Dagger.Multibindings {
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger.multibindings']/interface[@name='IntKey']"
	[Register ("dagger/multibindings/IntKey", "", "Dagger.Multibindings.IIntKeyInvoker")]
	public partial interface IIntKey : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.multibindings']/interface[@name='IntKey']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()I", "GetValueHandler:Dagger.Multibindings.IIntKeyInvoker, GarlaTor")]
		int Value ();
	}
}
