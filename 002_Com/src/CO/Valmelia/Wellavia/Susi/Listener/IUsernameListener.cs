/*
 * Declares the .NET side of a Java callback interface that receives a username response. It
 * extends IResponseListener and is bound to its Java type name and invoker through Register.
 */
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Wellavia.Susi.Listener
{
    [global::Android.Runtime.Register("co/ravesocial/wellavia/susi/listener/UsernameListener", "", "CO.Ravesocial.Wellavia.Susi.Listener.IUsernameListenerInvoker")]
    public partial interface IUsernameListener : global::CO.Valmelia.Wellavia.Susi.Listener.IResponseListener, global::Android.Runtime.IJavaObject
    {

        /// <summary>
        /// The JNI signature takes a single UsernameResponse and returns void, so this method must
        /// keep exactly that one parameter to stay bound.
        /// </summary>
        [global::Android.Runtime.Register("onResponse", "(Lco/ravesocial/wellavia/susi/model/UsernameResponse;)V", "GetOnResponse_Lco_ravesocial_wellavia_susi_model_UsernameResponse_Handler:CO.Ravesocial.Wellavia.Susi.Listener.IUsernameListenerInvoker, TalriTia")]
        void OnResponse(global::CO.Valmelia.Wellavia.Susi.Model.UsernameResponse p0);

    }
}
