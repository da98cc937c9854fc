using System;
using Android.Runtime;

namespace Com.Google.Gson {

	// Binding of com.google.gson.JsonParseException, the base of JsonSyntaxException; its class file
	// was missing from this part.
	[global::Android.Runtime.Register ("com/google/gson/JsonParseException", DoNotGenerateAcw=true)]
	public partial class JsonParseException : global::Java.Lang.RuntimeException {

		protected JsonParseException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
