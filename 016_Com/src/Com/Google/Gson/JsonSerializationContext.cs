using System;
using Android.Runtime;
namespace Com.Google.Gson {
	// Binding of the interface com.google.gson.JsonSerializationContext, which IJsonSerializer names;
	// its file was missing from this part.
	[Register ("com/google/gson/JsonSerializationContext", "", "Com.Google.Gson.IJsonSerializationContextInvoker")]
	public partial interface IJsonSerializationContext : global::Android.Runtime.IJavaObject {
	}
}
