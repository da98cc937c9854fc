using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Protocol.Message {

	// Binding of com.zenteza.publisher.protocol.message.MessageFactory; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/zenteza/publisher/protocol/message/MessageFactory", DoNotGenerateAcw=true)]
	public abstract partial class MessageFactory : global::Java.Lang.Object {

		protected MessageFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_a;
		[Register ("a", "()Ljava/lang/Object;", "")]
		protected virtual global::Java.Lang.Object A ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetMethodID (JNIEnv.FindClass ("com/zenteza/publisher/protocol/message/MessageFactory"), "a", "()Ljava/lang/Object;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_a), JniHandleOwnership.TransferLocalRef);
		}
	}
}
