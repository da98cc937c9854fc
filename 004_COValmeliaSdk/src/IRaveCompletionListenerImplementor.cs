/*
 * Creates a Java listener object whose completion callback wraps the reported RaveException in
 * RaveCompletionEventArgs and raises Handler with the sender that was stored at construction.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk {

	/// <summary>
	/// Java-side peer that forwards OnComplete to the Handler delegate, passing the sender given at
	/// construction.
	/// </summary>
	[global::Android.Runtime.Register ("mono/co/valmelia/sdk/RaveCompletionListenerImplementor")]
	internal sealed class IRaveCompletionListenerImplementor : Java.Lang.Object, global::CO.Valmelia.Sdk.IRaveCompletionListener {
		object sender;
		public global::System.EventHandler<global::CO.Valmelia.Sdk.Internal.Core.RaveCompletionEventArgs> Handler;
		public IRaveCompletionListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/RaveCompletionListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java object's no-argument constructor with an empty argument array; sender
			// is set only after this.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new JValue [0]);
			this.sender = sender;
		}

		public void OnComplete (CO.Valmelia.Sdk.RaveException p0)
		{
			// The local copy keeps the null check valid if the handler is unsubscribed
			// concurrently; with no handler the completion is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new CO.Valmelia.Sdk.Internal.Core.RaveCompletionEventArgs (p0));
		}

		/// <summary>
		/// Reports whether anything is subscribed. value must not be null, because the field is
		/// read from it directly.
		/// </summary>
		internal static bool __IsEmpty (CO.Valmelia.Sdk.IRaveCompletionListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
