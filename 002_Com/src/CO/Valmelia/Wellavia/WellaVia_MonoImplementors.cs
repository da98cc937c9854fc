/*
 * Java-callable objects that turn the three listener callbacks into .NET event-handler calls. Each
 * constructor creates the object's own Java peer and stores the sender. On each callback, the
 * arguments are packed into the matching event-args object and `Handler` is raised. `__IsEmpty`
 * reports when no handler is left attached.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia {
	[global::Android.Runtime.Register ("mono/co/ravesocial/wellavia/PellaRaForgotPasswordListenerImplementor")]
	internal sealed partial class IPellaRaForgotPasswordListenerImplementor : global::Java.Lang.Object, IPellaRaForgotPasswordListener {

		/// <summary>
		/// Passed as the sender argument on every raised event.
		/// </summary>
		object sender;
		/// <summary>
		/// Creates the Java object in two steps. `StartCreateInstance` returns a local reference
		/// that the base constructor takes ownership of, then `FinishCreateInstance` runs the Java
		/// no-argument constructor. `sender` is stored only afterwards.
		/// </summary>
		public IPellaRaForgotPasswordListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/ravesocial/wellavia/PellaRaForgotPasswordListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Public field that callers attach to and detach from. Null means no handler is attached,
		/// and callbacks are then ignored.
		/// </summary>
		public EventHandler<PellaRaForgotPasswordEventArgs> Handler;
#pragma warning restore 0649

		public void OnSceneComplete (CO.Valmelia.Sdk.RaveCallbackResult p0, CO.Valmelia.Sdk.RaveException p1, string p2)
		{
			// Copying the field into a local first means a handler removed between the null check
			// and the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PellaRaForgotPasswordEventArgs (p0, p1, p2));
		}
		/// <summary>
		/// Returns true once every handler has been removed.
		/// </summary>
		internal static bool __IsEmpty (IPellaRaForgotPasswordListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	[global::Android.Runtime.Register ("mono/co/ravesocial/wellavia/PellaRaSceneCompleteListenerImplementor")]
	internal sealed partial class IPellaRaSceneCompleteListenerImplementor : global::Java.Lang.Object, IPellaRaSceneCompleteListener {

		object sender;
		/// <summary>
		/// Same two-step peer creation as the forgot-password implementor.
		/// </summary>
		public IPellaRaSceneCompleteListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/ravesocial/wellavia/PellaRaSceneCompleteListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<PellaRaSceneCompleteEventArgs> Handler;
#pragma warning restore 0649

		public void OnSceneComplete (CO.Valmelia.Sdk.RaveCallbackResult p0, CO.Valmelia.Wellavia.PellaRaSignUpData? p1, CO.Valmelia.Sdk.RaveException p2)
		{
			// Snapshot of the handler, so the check and the call see the same value. The possibly
			// null sign-up data is forwarded unchanged.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PellaRaSceneCompleteEventArgs (p0, p1, p2));
		}
		internal static bool __IsEmpty (IPellaRaSceneCompleteListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	[global::Android.Runtime.Register ("mono/co/ravesocial/wellavia/PellaRaYearSelectionListenerImplementor")]
	internal sealed partial class IPellaRaYearSelectionListenerImplementor : global::Java.Lang.Object, IPellaRaYearSelectionListener {

		object sender;
		/// <summary>
		/// Same two-step peer creation, for the year-selection listener.
		/// </summary>
		public IPellaRaYearSelectionListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/ravesocial/wellavia/PellaRaYearSelectionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<PellaRaYearSelectionEventArgs> Handler;
#pragma warning restore 0649

		public void OnYearSelected (int p0)
		{
			// Raises the event with the received `int` only when a handler is attached.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PellaRaYearSelectionEventArgs (p0));
		}
		/// <summary>
		/// True when `Handler` is null.
		/// </summary>
		internal static bool __IsEmpty (IPellaRaYearSelectionListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
