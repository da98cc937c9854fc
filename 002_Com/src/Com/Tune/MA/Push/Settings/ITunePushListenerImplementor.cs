/*
 * Lets .NET event handlers act as a Java push listener. The Java peer calls OnReceive, which wraps
 * the flag and JSON object in event args, raises Handler with the stored sender, and returns the
 * args' Handled value.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Push.Settings
{
	public class TunePushEventArgs : global::System.EventArgs
	{
		private bool handled;
		private bool p0;
		private global::Org.Json.JSONObject p1;

		public TunePushEventArgs (bool handled, bool p0, global::Org.Json.JSONObject p1)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
		}

		public bool Handled {
			set { handled = value; }
			get { return handled; }
		}

		public bool P0 {
			get { return p0; }
		}

		public global::Org.Json.JSONObject P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.RegisterAttribute ("mono/com/tune/ma/push/settings/TunePushListenerImplementor")]
	internal sealed class ITunePushListenerImplementor : global::Java.Lang.Object, Com.Tune.MA.Push.Settings.ITunePushListener {
		object sender;
		/// <summary>
		/// When null, OnReceive returns false without raising anything.
		/// </summary>
		public global::System.EventHandler<TunePushEventArgs> Handler;

		public ITunePushListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/tune/ma/push/settings/TunePushListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java peer construction started in the base-constructor call; sender is
			// stored afterward and passed to every handler call.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public bool OnReceive (bool p0, global::Org.Json.JSONObject p1)
		{
			// Copied to a local so the null check and the call see the same delegate.
			EventHandler<TunePushEventArgs> eh = Handler;
			if (eh == null)
				return false;

			// Handled starts true, so OnReceive returns true unless a handler sets it false.
			var args = new TunePushEventArgs (true, p0, p1);
			eh (sender, args);
			return args.Handled;
		}

		internal static bool __IsEmpty (ITunePushListenerImplementor value)
		{
			// True when no handler is attached; value must not be null.
			return value.Handler == null;
		}
	}
}
