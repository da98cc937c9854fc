using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Net.Http {

	// Binding of com.zenteza.publisher.net.http.HttpTransaction; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/zenteza/publisher/net/http/HttpTransaction", DoNotGenerateAcw=true)]
	public partial class HttpTransaction : global::Java.Lang.Object {

		protected HttpTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Binding of com.zenteza.publisher.net.http.HttpTransaction.Factory, the base of the
		// protocol transaction factories.
		[global::Android.Runtime.Register ("com/zenteza/publisher/net/http/HttpTransaction$Factory", DoNotGenerateAcw=true)]
		public abstract partial class Factory : global::Java.Lang.Object {

			protected Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
