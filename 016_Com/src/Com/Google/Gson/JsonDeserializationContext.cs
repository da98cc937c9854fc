using System;
using Android.Runtime;
namespace Com.Google.Gson {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.gson']/interface[@name='JsonDeserializationContext']"
	[Register ("com/google/gson/JsonDeserializationContext", "", "Com.Google.Gson.IJsonDeserializationContextInvoker")]
	public partial interface IJsonDeserializationContext : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.gson']/interface[@name='JsonDeserializationContext']/method[@name='deserialize' and count(parameter)=2 and parameter[1][@type='com.google.gson.JsonElement'] and parameter[2][@type='java.lang.reflect.Type']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("deserialize", "(Lcom/google/gson/JsonElement;Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetDeserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Handler:Com.Google.Gson.IJsonDeserializationContextInvoker, GarlaTor")]
		Java.Lang.Object Deserialize (global::Com.Google.Gson.JsonElement p0, global::Java.Lang.Reflect.IType p1);
	}
}
