using System;
using Android.Runtime;

namespace Com.Google.Gson {

	// Binding of com.google.gson.JsonElement; its class file was missing from this part, so it
	// carries only what the other Gson bindings use.
	[global::Android.Runtime.Register ("com/google/gson/JsonElement", DoNotGenerateAcw=true)]
	public abstract partial class JsonElement : Java.Lang.Object {

		protected JsonElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
