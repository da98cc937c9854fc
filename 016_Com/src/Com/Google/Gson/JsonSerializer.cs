using System;
using Android.Runtime;
namespace Com.Google.Gson {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.gson']/interface[@name='JsonSerializer']"
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	[Register ("com/google/gson/JsonSerializer", "", "Com.Google.Gson.IJsonSerializerInvoker")]
	public partial interface IJsonSerializer : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.gson']/interface[@name='JsonSerializer']/method[@name='serialize' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.reflect.Type'] and parameter[3][@type='com.google.gson.JsonSerializationContext']]"
		[Register ("serialize", "(Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/google/gson/JsonSerializationContext;)Lcom/google/gson/JsonElement;", "GetSerialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_google_gson_JsonSerializationContext_Handler:Com.Google.Gson.IJsonSerializerInvoker, GarlaTor")]
		global::Com.Google.Gson.JsonElement Serialize (global::Java.Lang.Object p0, global::Java.Lang.Reflect.IType p1, global::Com.Google.Gson.IJsonSerializationContext p2);
	}
}
