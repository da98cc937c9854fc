using System;
using Android.Runtime;

namespace Com.Google.Gson.Reflect {

	// Binding of com.google.gson.reflect.TypeToken, which ITypeAdapterFactory receives; its class
	// file was missing from this part.
	[global::Android.Runtime.Register ("com/google/gson/reflect/TypeToken", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial class TypeToken : Java.Lang.Object {

		protected TypeToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
