/*
 * Bridges a Java connect-state callback to a .NET event handler. The constructor creates the
 * paired Java peer object in two steps. When Java calls OnComplete, whatever Handler is attached
 * at that moment gets the stored sender and a new event-args object holding the flag, string and
 * exception.
 */
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	[Android.Runtime.Register("mono/co/valmelia/sdk/core/RaveAuthenticationManager_RaveConnectStateListenerImplementor")]
	internal sealed class IRaveAuthenticationManagerRaveConnectStateListenerImplementor : global::Java.Lang.Object, IRaveAuthenticationManagerRaveConnectStateListener
	{

		object sender;

		public IRaveAuthenticationManagerRaveConnectStateListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/core/RaveAuthenticationManager_RaveConnectStateListenerImplementor", "()V"), 
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java-side construction begun in the base call; it needs the handle
			// that the base constructor has just taken ownership of.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler<RaveAuthenticationManagerRaveConnectStateEventArgs> Handler;

		public void OnComplete (bool p0, string p1, RaveException p2)
		{
			// Handler is copied to a local first so that a concurrent unsubscribe between the null
			// check and the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new RaveAuthenticationManagerRaveConnectStateEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Reports true when no handler is attached; a null value throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IRaveAuthenticationManagerRaveConnectStateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
