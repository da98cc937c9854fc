/*
 * Declares the .NET view of a Java callback that ends disconnect handling by reporting a success
 * flag and an optional exception; the Register attribute links it to its invoker.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register("co/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectResolutionCallback", "", "CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectResolutionCallbackInvoker")]
    public interface IRaveAuthenticationManagerRaveDisconnectResolutionCallback : IJavaObject, IDisposable
    {
        [Register("finishDisconnectHandling", "(ZLjava/lang/Exception;)V", "GetFinishDisconnectHandling_ZLjava_lang_Exception_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectResolutionCallbackInvoker, ValmeLia")]
        void FinishDisconnectHandling(bool success, Java.Lang.Exception exception);
    }
}
