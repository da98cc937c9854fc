using System;
using Android.Runtime;

namespace Com.Google.Gson {

	// Binding of the Java enum com.google.gson.LongSerializationPolicy, which
	// LongSerializationPolicyInvoker wraps; its class file was missing from this part.
	[global::Android.Runtime.Register ("com/google/gson/LongSerializationPolicy", DoNotGenerateAcw=true)]
	public abstract partial class LongSerializationPolicy : global::Java.Lang.Enum {

		protected LongSerializationPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
