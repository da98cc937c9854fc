/*
 * Bridges a Java listener callback to a .NET event: the constructor builds the matching Java peer,
 * and each OnComplete call wraps its two string lists and exception in event args raised with the
 * stored sender.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Login
{
    [Register ("mono/co/valmelia/sdk/login/RaveProviderShareRequestsListenerImplementor")]
    internal sealed class IRaveProviderShareRequestsListenerImplementor : Java.Lang.Object, IRaveProviderShareRequestsListener, IJavaObject, IDisposable
    {
        object sender;

        public EventHandler<RaveProviderShareRequestsEventArgs> Handler;

        public IRaveProviderShareRequestsListenerImplementor (object sender)
            : base (JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/login/RaveProviderShareRequestsListenerImplementor", "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef)
        {
            // Finishes the no-argument Java construction begun in the base call before the sender
            // is kept.
            JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
            this.sender = sender;
        }

        public void OnComplete (IList<string> p0, IList<string> p1, RaveException p2)
        {
            // The local copy keeps the null check and the call on one delegate even if Handler
            // changes in between.
            var eh = Handler;
            if (eh != null)
                eh (sender, new RaveProviderShareRequestsEventArgs (p0, p1, p2));
        }

        internal static bool __IsEmpty (IRaveProviderShareRequestsListenerImplementor value)
        {
            // True when no handler is attached.
            return value.Handler == null;
        }
    }
}
