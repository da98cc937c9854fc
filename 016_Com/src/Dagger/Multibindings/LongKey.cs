using Android.Runtime;
namespace Dagger.Multibindings {
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger.multibindings']/interface[@name='LongKey']"
	[Register ("dagger/multibindings/LongKey", "", "Dagger.Multibindings.ILongKeyInvoker")]
	public partial interface ILongKey : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.multibindings']/interface[@name='LongKey']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()J", "GetValueHandler:Dagger.Multibindings.ILongKeyInvoker, GarlaTor")]
		long Value ();
	}
}
