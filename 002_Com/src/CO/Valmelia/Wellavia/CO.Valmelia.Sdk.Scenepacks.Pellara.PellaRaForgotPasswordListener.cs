using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaForgotPasswordListener']"
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/PellaRaForgotPasswordListener", "", "CO.Ravesocial.Wellavia.IPellaRaForgotPasswordListenerInvoker")]
	public interface IPellaRaForgotPasswordListener : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaForgotPasswordListener']/method[@name='onSceneComplete' and count(parameter)=3 and parameter[1][@type='co.ravesocial.sdk.RaveCallbackResult'] and parameter[2][@type='co.ravesocial.sdk.RaveException'] and parameter[3][@type='java.lang.String']]"
		[Register ("onSceneComplete", "(Lco/ravesocial/sdk/RaveCallbackResult;Lco/ravesocial/sdk/RaveException;Ljava/lang/String;)V", "GetOnSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_sdk_RaveException_Ljava_lang_String_Handler:CO.Ravesocial.Wellavia.IPellaRaForgotPasswordListenerInvoker, TalriTia")]
		void OnSceneComplete (global::CO.Valmelia.Sdk.RaveCallbackResult p0, global::CO.Valmelia.Sdk.RaveException p1, string p2);
	}
	
}
