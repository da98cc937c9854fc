using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Protocol.Message {

	// Binding of com.zenteza.publisher.protocol.message.BaseJsonObject; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/zenteza/publisher/protocol/message/BaseJsonObject", DoNotGenerateAcw=true)]
	public abstract partial class BaseJsonObject : global::Java.Lang.Object {

		protected BaseJsonObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_a;
		[Register ("a", "()Lorg/json/JSONObject;", "")]
		public virtual global::Org.Json.JSONObject A ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetMethodID (JNIEnv.FindClass ("com/zenteza/publisher/protocol/message/BaseJsonObject"), "a", "()Lorg/json/JSONObject;");
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_a), JniHandleOwnership.TransferLocalRef);
		}
	}
}
