/*
 * Adapts a managed EventHandler to the Java listener. The constructor creates a backing Java
 * object of the registered implementor class. Each OnSceneComplete call from Java becomes a
 * PellaRaSignUpEventArgs, which is raised on Handler with the stored sender.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace CO.Valmelia.Wellavia
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaSignUpListener']"
	[global::Android.Runtime.Register ("mono/co/ravesocial/wellavia/PellaRaSignUpListenerImplementor")]
	internal sealed class IPellaRaSignUpListenerImplementor : global::Java.Lang.Object, global::CO.Valmelia.Wellavia.IPellaRaSignUpListener {

		/// <summary>
		/// Passed as the sender of every raised event.
		/// </summary>
		object sender;

		public IPellaRaSignUpListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/ravesocial/wellavia/PellaRaSignUpListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::CO.Valmelia.Wellavia.PellaRaSignUpEventArgs> Handler;

#pragma warning disable 0169
		/// <summary>
		/// True when no handler is attached, in which case OnSceneComplete does nothing.
		/// </summary>
		internal static bool __IsEmpty (global::CO.Valmelia.Wellavia.IPellaRaSignUpListenerImplementor value)
		{
			return value.Handler == null;
		}
#pragma warning restore 0169

		public void OnSceneComplete (global::CO.Valmelia.Sdk.RaveCallbackResult p0, global::CO.Valmelia.Wellavia.PellaRaSignUpData p1, global::CO.Valmelia.Sdk.RaveException p2)
		{
			// The delegate is copied to a local first, so a handler removed on another thread
			// between the null check and the call cannot cause a null call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::CO.Valmelia.Wellavia.PellaRaSignUpEventArgs (p0, p1, p2));
		}

	}
}
