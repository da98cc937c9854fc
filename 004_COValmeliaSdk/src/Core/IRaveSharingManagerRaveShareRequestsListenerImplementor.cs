/*
 * Adapts a managed event handler to the Java share-requests listener interface: the constructor
 * creates the peer Java object, and each OnComplete call from Java wraps the request list and
 * exception in event args and raises Handler with the stored sender.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveSharingManager.RaveShareRequestsListener']"
	[Register ("mono/co/ravesocial/sdk/core/RaveSharingManager_RaveShareRequestsListenerImplementor")]
	internal sealed class IRaveSharingManagerRaveShareRequestsListenerImplementor : Java.Lang.Object, IRaveSharingManagerRaveShareRequestsListener {
		object sender;

		public IRaveSharingManagerRaveShareRequestsListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/co/ravesocial/sdk/core/RaveSharingManager_RaveShareRequestsListenerImplementor", "()V"), 
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<RaveSharingManagerRaveShareRequestsEventArgs> Handler;

		public void OnComplete (IList<RaveSharingManagerRaveShareRequest> p0, RaveException p1)
		{
			// Handler is copied to a local so that an unsubscribe between the null check and the
			// call cannot cause a NullReferenceException; with no handler attached, the callback
			// is ignored.
			var __h = Handler;

			if (__h != null)
				__h (sender, new RaveSharingManagerRaveShareRequestsEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IRaveSharingManagerRaveShareRequestsListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
