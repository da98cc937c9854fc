/*
 * Managed listener that Java can call: the constructor creates a Java peer with a no-argument
 * constructor, and each OnComplete call raises Handler with the stored sender and a
 * RaveContactsManagerRaveContactsEventArgs.
 */
using Android.Runtime;
using Java.Lang;

namespace CO.Valmelia.Sdk.Core {

	[global::Android.Runtime.Register ("mono/co/valmelia/sdk/core/RaveContactsManager_RaveContactsListenerImplementor")]
	internal sealed class IRaveContactsManagerRaveContactsListenerImplementor : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener {

		object sender;
		public global::System.EventHandler<global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsEventArgs> Handler;

		public IRaveContactsManagerRaveContactsListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/core/RaveContactsManager_RaveContactsListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef) 
		{
			// The Java constructor runs only after the base has taken the new handle, so the peer
			// is tied to this managed object first.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnComplete (global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p0, RaveException p1)
		{
			// Handler is copied first so it cannot become null between the check and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsEventArgs (p0, p1));
		}
		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IRaveContactsManagerRaveContactsListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
