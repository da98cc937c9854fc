/*
 * Adapts a Java response listener to .NET: the constructor creates the Java peer, and each
 * onResponse call raises Handler with the stored sender and both arguments wrapped in
 * ResponseEventArgs.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Net;

namespace CO.Valmelia.Wellavia.Susi.Listener
{
	[Register("mono/co/ravesocial/wellavia/susi/listener/ResponseListenerImplementor")]
	internal sealed class IResponseListenerImplementor : Java.Lang.Object, IResponseListener
	{
		object sender;
		public EventHandler<ResponseEventArgs> Handler;

		public IResponseListenerImplementor(object sender) :
			base(JNIEnv.StartCreateInstance("mono/co/ravesocial/wellavia/susi/listener/ResponseListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef) {
			JNIEnv.FinishCreateInstance(Handle, "()V");
			this.sender = sender;
		}

		public void OnResponse(Java.Lang.Object p0, Java.Net.SocketTimeoutException p1)
		{
			// Reads Handler once so it cannot become null between the check and the call; with no
			// handler nothing happens.
			var __h = Handler;
			__h?.Invoke(sender, new ResponseEventArgs (p0, p1));
		}

		internal static	bool __IsEmpty (IResponseListenerImplementor value)
		{
			return value.Handler == null; 
		}
	}
}
