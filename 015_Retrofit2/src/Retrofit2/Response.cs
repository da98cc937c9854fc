using System;
using Android.Runtime;

namespace Retrofit2 {

	// Binding of retrofit2.Response; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("retrofit2/Response", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed partial class Response : global::Java.Lang.Object {

		internal Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
