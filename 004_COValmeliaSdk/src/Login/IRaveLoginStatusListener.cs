using Android.Content;
using Android.Runtime;
using Java.Lang;

namespace CO.Valmelia.Sdk.Login
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.login']/interface[@name='RaveLoginStatusListener']"
	[Register ("co/ravesocial/sdk/login/RaveLoginStatusListener", "", "CO.Ravesocial.Sdk.Login.IRaveLoginStatusListenerInvoker")]
	public interface IRaveLoginStatusListener : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.login']/interface[@name='RaveLoginStatusListener']/method[@name='onLoginStatusChanged' and count(parameter)=2 and parameter[1][@type='CO.Ravesocial.Sdk.Login.RaveLoginStatusListener.RaveLoginStatus'] and parameter[2][@type='CO.Ravesocial.Sdk.RaveException']]"
		[Register ("onLoginStatusChanged", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener$RaveLoginStatus;Lco/ravesocial/sdk/RaveException;)V", "GetOnLoginStatusChanged_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Login.IRaveLoginStatusListenerInvoker, WellaVia")]
		void OnLoginStatusChanged (RaveLoginStatusListenerRaveLoginStatus p0, RaveException p1);

	}

}
