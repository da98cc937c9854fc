/*
 * Binds a Java login listener whose single method receives the new status, as the nested Java type
 * RaveLoginStatusListener$RaveLoginStatus, together with a RaveException in the same call.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Login
{
    [Register ("co/valmelia/sdk/login/RaveLoginStatusListener", "", "CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerInvoker")]
    public interface IRaveLoginStatusListener : IJavaObject, IDisposable
    {
		[Register ("onLoginStatusChanged", "(Lco/valmelia/sdk/login/RaveLoginStatusListener$RaveLoginStatus;Lco/valmelia/sdk/RaveException;)V", "GetOnLoginStatusChanged_Lco_valmelia_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerInvoker, ValmeLia")]
		void OnLoginStatusChanged (RaveLoginStatusListenerRaveLoginStatus p0, RaveException p1);
    }
}
