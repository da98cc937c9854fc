/*
 * Java-side listener object whose four callbacks raise managed EventHandler delegates. Each event
 * is raised with the stored sender and a fresh, empty EventArgs.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Android.Ads.Mediation.CustomEvents {
	[global::Android.Runtime.Register ("mono/com/google/ads/mediation/customevent/CustomEventListenerImplementor")]
	internal sealed class ICustomEventListenerImplementor : Java.Lang.Object, ICustomEventListener {

		 /// <summary>
		 /// Passed as the sender of every raised event; set once in the constructor.
		 /// </summary>
		 object sender;
		public System.EventHandler OnDismissScreenHandler;
		public System.EventHandler OnFailedToReceiveAdHandler;
		public System.EventHandler OnLeaveApplicationHandler;
		public System.EventHandler OnPresentScreenHandler;
		/// <summary>
		/// Creates the Java peer class instance with its no-argument constructor. TransferLocalRef
		/// hands the new local reference to the base, and FinishCreateInstance then runs the Java
		/// constructor on it.
		/// </summary>
		public ICustomEventListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/ads/mediation/customevent/CustomEventListenerImplementor", "()V"),
			Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		/// <summary>
		/// A callback with no handler attached is ignored rather than raised.
		/// </summary>
		public void OnDismissScreen ()
		{
			if (OnDismissScreenHandler != null)
				OnDismissScreenHandler (this.sender, new System.EventArgs ());
		}

		public void OnFailedToReceiveAd ()
		{
			if (OnFailedToReceiveAdHandler != null)
				OnFailedToReceiveAdHandler (this.sender, new System.EventArgs ());
		}

		public void OnLeaveApplication ()
		{
			if (OnLeaveApplicationHandler != null)
				OnLeaveApplicationHandler (this.sender, new System.EventArgs ());
		}

		public void OnPresentScreen ()
		{
			if (OnPresentScreenHandler != null)
				OnPresentScreenHandler (this.sender, new System.EventArgs ());
		}

		/// <summary>
		/// True only when none of the four handlers is attached. The value must not be null, since
		/// its fields are read directly.
		/// </summary>
		internal static bool __IsEmpty (ICustomEventListenerImplementor value)
		{
			return value.OnDismissScreenHandler == null && value.OnFailedToReceiveAdHandler == null && value.OnLeaveApplicationHandler == null && value.OnPresentScreenHandler == null;
		}
	}
}
