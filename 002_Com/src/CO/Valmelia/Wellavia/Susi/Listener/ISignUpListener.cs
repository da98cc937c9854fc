/*
 * Declares the .NET side of a Java callback interface that receives a sign-up response and a
 * socket-timeout exception. It extends IResponseListener, and the Register attribute ties it to
 * its Java type name and invoker so calls can cross between Java and .NET.
 */
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Wellavia.Susi.Listener
{
    [global::Android.Runtime.Register("co/ravesocial/wellavia/susi/listener/SignUpListener", "", "CO.Ravesocial.Wellavia.Susi.Listener.ISignUpListenerInvoker")]
    public partial interface ISignUpListener : global::CO.Valmelia.Wellavia.Susi.Listener.IResponseListener, global::Android.Runtime.IJavaObject
    {

        /// <summary>
        /// The JNI signature lists a SignUpResponse and then a SocketTimeoutException, with a void
        /// return, so the managed parameters must keep this order for the binding to match.
        /// </summary>
        [global::Android.Runtime.Register("onResponse", "(Lco/ravesocial/wellavia/susi/model/SignUpResponse;Ljava/net/SocketTimeoutException;)V", "GetOnResponse_Lco_ravesocial_wellavia_susi_model_SignUpResponse_Ljava_net_SocketTimeoutException_Handler:CO.Ravesocial.Wellavia.Susi.Listener.ISignUpListenerInvoker, TalriTia")]
        void OnResponse(global::CO.Valmelia.Wellavia.Susi.Model.SignUpResponse p0, global::Java.Net.SocketTimeoutException p1);

    }
}
