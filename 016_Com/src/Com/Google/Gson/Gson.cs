using System;
using Android.Runtime;

namespace Com.Google.Gson {

	// Binding of com.google.gson.Gson, which ITypeAdapterFactory receives; its class file was
	// missing from this part.
	[global::Android.Runtime.Register ("com/google/gson/Gson", DoNotGenerateAcw=true)]
	public sealed partial class Gson : Java.Lang.Object {

		internal Gson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
