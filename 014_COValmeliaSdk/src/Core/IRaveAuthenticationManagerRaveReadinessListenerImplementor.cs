/*
 * Adapts a .NET EventHandler to the Java readiness-listener interface. The constructor creates and
 * finishes the Java peer. Each OnComplete call from Java raises the attached Handler with the
 * stored sender and a new readiness event-args object.
 */
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{

	[Android.Runtime.Register ("mono/co/valmelia/sdk/core/RaveAuthenticationManager_RaveReadinessListenerImplementor")]
	internal sealed class IRaveAuthenticationManagerRaveReadinessListenerImplementor : global::Java.Lang.Object, IRaveAuthenticationManagerRaveReadinessListener {

		object sender;

		public IRaveAuthenticationManagerRaveReadinessListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/core/RaveAuthenticationManager_RaveReadinessListenerImplementor", "()V"), 
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler<RaveAuthenticationManagerRaveReadinessEventArgs> Handler;

		public void OnComplete (bool p0, RaveException p1)
		{
			// Copying Handler to a local keeps a concurrent unsubscribe from turning the checked
			// delegate into null before it is invoked.
			var __h = Handler;
			if (__h != null)
				__h (sender, new RaveAuthenticationManagerRaveReadinessEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IRaveAuthenticationManagerRaveReadinessListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
