using Android.Runtime;
namespace Com.Google.Gson.Annotations {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.gson.annotations']/interface[@name='Until']"
	[Register ("com/google/gson/annotations/Until", "", "Com.Google.Gson.Annotations.IUntilInvoker")]
	public partial interface IUntil : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.gson.annotations']/interface[@name='Until']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()D", "GetValueHandler:Com.Google.Gson.Annotations.IUntilInvoker, GarlaTor")]
		double Value ();
	}
}
