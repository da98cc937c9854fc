/*
 * Binds the Java listener that FetchConnectStateOf and FetchThirdPartyInfo on
 * IRaveAuthenticationManager report to.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener", "", "CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListenerInvoker")]
    public interface IRaveAuthenticationManagerRaveConnectStateListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The descriptor begins with Z, so the first argument arrives as a bool, followed by a
        /// user id string and a RaveException.
        /// </summary>
        [Register("onComplete", "(ZLjava/lang/String;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_ZLjava_lang_String_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListenerInvoker, ValmeLia")]
        void OnComplete(bool connected, string userId, RaveException exception);
    }
}
