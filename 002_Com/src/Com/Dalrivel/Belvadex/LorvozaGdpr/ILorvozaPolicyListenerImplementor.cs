/*
 * Bridges Java policy-listener callbacks to managed delegates. The constructor creates the Java
 * peer. Each callback invokes its handler with the stored sender and EventArgs.Empty, and does
 * nothing when that handler is unset.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.LorvozaGdpr {

	/// <summary>
	/// The listener that LorvozaGdprManager's PoliciesCompleted and WillShowPolicies events
	/// register with Java; each Java callback raises the matching event.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/dalrivel/belvadex/lorvozaGdpr/lorvozaPolicyListenerImplementor")]
	internal sealed class ILorvozaPolicyListenerImplementor : global::Java.Lang.Object, ILorvozaPolicyListener {
		object sender;
		public EventHandler OnPoliciesCompletedHandler;
		public EventHandler WillShowPoliciesHandler;

		public ILorvozaPolicyListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalrivel/belvadex/lorvozaGdpr/lorvozaPolicyListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Finishes constructing the Java peer started in the base call; sender is stored only
			// after that.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnPoliciesCompleted ()
		{
			// Reading the handler once means the null check and the call see the same delegate.
			EventHandler __h = OnPoliciesCompletedHandler;
			if (__h != null)
				__h (sender, EventArgs.Empty);
		}

		public void WillShowPolicies ()
		{
			EventHandler __h = WillShowPoliciesHandler;
			if (__h != null)
				__h (sender, EventArgs.Empty);
		}

		/// <summary>
		/// True when both handlers are null, meaning no managed subscriber remains on this
		/// listener.
		/// </summary>
		internal static bool __IsEmpty (ILorvozaPolicyListenerImplementor value)
		{
			return value.OnPoliciesCompletedHandler == null && value.WillShowPoliciesHandler == null;
		}
	}
}
