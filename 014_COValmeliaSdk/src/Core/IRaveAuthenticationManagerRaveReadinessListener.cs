/*
 * Declares the .NET view of a Java readiness listener, which is told whether setup finished ready
 * and given an exception when it did not.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register("co/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener", "", "CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListenerInvoker")]
    public interface IRaveAuthenticationManagerRaveReadinessListener : IJavaObject, IDisposable
    {
        [Register("onComplete", "(ZLco/valmelia/sdk/RaveException;)V", "GetOnComplete_ZLco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListenerInvoker, ValmeLia")]
        void OnComplete(bool ready, RaveException exception);
    }
}
