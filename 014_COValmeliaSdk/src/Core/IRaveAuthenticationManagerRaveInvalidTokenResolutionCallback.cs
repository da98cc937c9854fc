/*
 * Declares the .NET view of a Java callback that reports the outcome of a token refresh as a
 * success flag and an optional exception.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register("co/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenResolutionCallback", "", "CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenResolutionCallbackInvoker")]
    public interface IRaveAuthenticationManagerRaveInvalidTokenResolutionCallback : IJavaObject, IDisposable
    {
        [Register("finishTokenRefresh", "(ZLjava/lang/Exception;)V", "GetFinishTokenRefresh_ZLjava_lang_Exception_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenResolutionCallbackInvoker, ValmeLia")]
        void FinishTokenRefresh(bool success, Java.Lang.Exception exception);
    }
}
