using System;
using Android.Runtime;
namespace Com.Google.Gson {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.gson']/interface[@name='JsonDeserializer']"
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	[Register ("com/google/gson/JsonDeserializer", "", "Com.Google.Gson.IJsonDeserializerInvoker")]
	public partial interface IJsonDeserializer : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.gson']/interface[@name='JsonDeserializer']/method[@name='deserialize' and count(parameter)=3 and parameter[1][@type='com.google.gson.JsonElement'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='com.google.gson.JsonDeserializationContext']]"
		[Register ("deserialize", "(Lcom/google/gson/JsonElement;Ljava/lang/reflect/Type;Lcom/google/gson/JsonDeserializationContext;)Ljava/lang/Object;", "GetDeserialize_Lcom_google_gson_JsonElement_Ljava_lang_reflect_Type_Lcom_google_gson_JsonDeserializationContext_Handler:Com.Google.Gson.IJsonDeserializerInvoker, GarlaTor")]
		Java.Lang.Object Deserialize (global::Com.Google.Gson.JsonElement p0, global::Java.Lang.Reflect.IType p1, global::Com.Google.Gson.IJsonDeserializationContext p2);
	}
}
