/*
 * Declares the .NET view of a Java disconnect-policy interface. Java calls onDisconnect with a
 * string key and a resolution callback. The Register attributes tie that method to its JNI
 * signature and to the invoker that dispatches it.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register("co/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectPolicy", "", "CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicyInvoker")]
    public interface IRaveAuthenticationManagerRaveDisconnectPolicy : IJavaObject, IDisposable
    {
        [Register("onDisconnect", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectResolutionCallback;)V", "GetOnDisconnect_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectResolutionCallback_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicyInvoker, ValmeLia")]
        void OnDisconnect(string pluginKey, IRaveAuthenticationManagerRaveDisconnectResolutionCallback callback);
    }
}
