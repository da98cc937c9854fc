/*
 * Declares the .NET view of a Java invalid-token policy. Java calls onInvalidToken with a string
 * key and a resolution callback, and the Register attributes map that call to its JNI signature
 * and invoker type.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register("co/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenPolicy", "", "CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicyInvoker")]
    public interface IRaveAuthenticationManagerRaveInvalidTokenPolicy : IJavaObject, IDisposable
    {
        [Register("onInvalidToken", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenResolutionCallback;)V", "GetOnInvalidToken_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenResolutionCallback_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicyInvoker, ValmeLia")]
        void OnInvalidToken(string pluginKey, IRaveAuthenticationManagerRaveInvalidTokenResolutionCallback resolutionCallback);
    }
}
