/*
 * Exposes a Java login-status callback as a .NET event: the constructor builds the Java peer
 * object, then each OnLoginStatusChanged call raises Handler with the stored sender and event args
 * holding the status and exception.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Login {

	[global::Android.Runtime.Register ("mono/co/valmelia/sdk/login/RaveLoginStatusListenerImplementor")]
	sealed class IRaveLoginStatusListenerImplementor : Java.Lang.Object, global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener {
		object sender;
		public global::System.EventHandler<global::CO.Valmelia.Sdk.Login.RaveLoginStatusEventArgs> Handler;
		public IRaveLoginStatusListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/login/RaveLoginStatusListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new JValue [0]);
			this.sender = sender;
		}
		public void OnLoginStatusChanged (CO.Valmelia.Sdk.Login.RaveLoginStatusListenerRaveLoginStatus p0, CO.Valmelia.Sdk.RaveException p1)
		{
			// Copying Handler to a local first keeps a handler removed on another thread, between
			// the check and the call, from causing a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new CO.Valmelia.Sdk.Login.RaveLoginStatusEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true only when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor value)
		{
			if (value.Handler != null)
				return false;
			return true;
		}

	}
}
