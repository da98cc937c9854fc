/*
 * Turns Java onComplete callbacks from the users listener into a .NET event. The Java peer is
 * created in the constructor, and each completion is raised through Handler with the stored sender
 * as the source.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {

	[global::Android.Runtime.Register ("mono/co/ravesocial/sdk/core/RaveUsersManager_RaveUsersListenerImplementor")]
	internal sealed class IRaveUsersManagerRaveUsersListenerImplementor : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener {
		object sender;

		public EventHandler<global::CO.Valmelia.Sdk.Core.RaveUsersManagerRaveUsersEventArgs> Handler;

		/// <summary>
		/// Starts the Java instance through JNI with the no-argument "()V" constructor and hands
		/// the local reference to the base. FinishCreateInstance must run before the object is
		/// usable.
		/// </summary>
		public IRaveUsersManagerRaveUsersListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/ravesocial/sdk/core/RaveUsersManager_RaveUsersListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnComplete (global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveUser> p0, global::CO.Valmelia.Sdk.RaveException p1)
		{
			// Handler is copied into a local first, so an unsubscribe between the null check and
			// the call cannot invoke null. With no subscriber, the completion is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::CO.Valmelia.Sdk.Core.RaveUsersManagerRaveUsersEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IRaveUsersManagerRaveUsersListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
