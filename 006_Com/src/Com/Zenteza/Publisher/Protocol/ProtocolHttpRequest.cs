using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Protocol {

	// Binding of com.zenteza.publisher.protocol.ProtocolHttpRequest; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/zenteza/publisher/protocol/ProtocolHttpRequest", DoNotGenerateAcw=true)]
	public abstract partial class ProtocolHttpRequest : global::Java.Lang.Object {

		protected ProtocolHttpRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
