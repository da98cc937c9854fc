using Android.Runtime;
namespace Com.Google.Gson {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.gson']/interface[@name='TypeAdapterFactory']"
	[Register ("com/google/gson/TypeAdapterFactory", "", "Com.Google.Gson.ITypeAdapterFactoryInvoker")]
	public partial interface ITypeAdapterFactory : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.gson']/interface[@name='TypeAdapterFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.google.gson.Gson'] and parameter[2][@type='com.google.gson.reflect.TypeToken']]"
		[Register ("create", "(Lcom/google/gson/Gson;Lcom/google/gson/reflect/TypeToken;)Lcom/google/gson/TypeAdapter;", "GetCreate_Lcom_google_gson_Gson_Lcom_google_gson_reflect_TypeToken_Handler:Com.Google.Gson.ITypeAdapterFactoryInvoker, GarlaTor")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		global::Com.Google.Gson.TypeAdapter Create (global::Com.Google.Gson.Gson p0, Com.Google.Gson.Reflect.TypeToken p1);
	}
}
