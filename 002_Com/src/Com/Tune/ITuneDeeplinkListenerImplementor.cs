/*
 * Bridges Java deeplink callbacks to managed delegates. Each callback invokes its
 * EventHandler<string> with the stored sender and the string Java passed, and does nothing when
 * that handler is null.
 */
using System;
using Android.Runtime;

namespace Com.Tune {

	/// <summary>
	/// The listener TuneDeeplinker creates for Java; each Java callback raises its handler with the
	/// link (or error) Java passed.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/tune/TuneDeeplinkListenerImplementor")]
	internal sealed class ITuneDeeplinkListenerImplementor : global::Java.Lang.Object, ITuneDeeplinkListener {
		object sender;
		public EventHandler<string> DidFailDeeplinkHandler;
		public EventHandler<string> DidReceiveDeeplinkHandler;

		public ITuneDeeplinkListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/tune/TuneDeeplinkListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Finishes constructing the Java peer started in the base call; only then is sender
			// stored.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void DidFailDeeplink (string p0)
		{
			// The handler is read once so the null check and the call see the same delegate.
			EventHandler<string> __h = DidFailDeeplinkHandler;
			if (__h != null)
				__h (sender, p0);
		}

		public void DidReceiveDeeplink (string p0)
		{
			EventHandler<string> __h = DidReceiveDeeplinkHandler;
			if (__h != null)
				__h (sender, p0);
		}
	}
}
