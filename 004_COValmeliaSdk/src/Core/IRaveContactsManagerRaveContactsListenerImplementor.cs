/*
 * Java-callable listener object that turns each Java onComplete callback into a call to a managed
 * EventHandler with the stored sender and a new event args object holding the list and the
 * exception. Construction is split so the Java instance is allocated and bound to this managed
 * peer before its constructor runs.
 */
namespace CO.Valmelia.Sdk.Core
{
	using System;
	using Android.Runtime;

	[global::Android.Runtime.Register ("mono/co/ravesocial/sdk/core/RaveContactsManager_RaveContactsListenerImplementor")]
	internal sealed class IRaveContactsManagerRaveContactsListenerImplementor : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener {
		public IRaveContactsManagerRaveContactsListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/ravesocial/sdk/core/RaveContactsManager_RaveContactsListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java no-argument constructor on the handle allocated by StartCreateInstance
			// in the base call.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		object sender;

		public global::System.EventHandler<global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsEventArgs> Handler;

		public void OnComplete (global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p0, global::CO.Valmelia.Sdk.Core.RaveException p1)
		{
			// Reading Handler into a local first means a handler removed between the check and the
			// call cannot cause a null invocation.
			global::System.EventHandler<global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new global::CO.Valmelia.Sdk.Core.RaveContactsManagerRaveContactsEventArgs (p0, p1));
		}

#pragma warning disable 0169
		/// <summary>
		/// True when no handler is attached, meaning the listener has nothing left to forward.
		/// </summary>
		internal static bool __IsEmpty (IRaveContactsManagerRaveContactsListenerImplementor value)
		{
			return value.Handler == null;
		}
#pragma warning restore 0169
	}
}
