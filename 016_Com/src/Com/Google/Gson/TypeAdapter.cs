using System;
using Android.Runtime;

namespace Com.Google.Gson {

	// Binding of com.google.gson.TypeAdapter, which ITypeAdapterFactory returns; its class file was
	// missing from this part.
	[global::Android.Runtime.Register ("com/google/gson/TypeAdapter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract partial class TypeAdapter : Java.Lang.Object {

		protected TypeAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
