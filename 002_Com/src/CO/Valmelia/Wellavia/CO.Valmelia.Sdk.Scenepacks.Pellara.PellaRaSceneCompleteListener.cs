using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaSceneCompleteListener']"
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/PellaRaSceneCompleteListener", "", "CO.Ravesocial.Wellavia.IPellaRaSceneCompleteListenerInvoker")]
	public interface IPellaRaSceneCompleteListener : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaSceneCompleteListener']/method[@name='onSceneComplete' and count(parameter)=3 and parameter[1][@type='co.ravesocial.sdk.RaveCallbackResult'] and parameter[2][@type='co.ravesocial.wellavia.PellaRaSignUpData'] and parameter[3][@type='co.ravesocial.sdk.RaveException']]"
		[Register ("onSceneComplete", "(Lco/ravesocial/sdk/RaveCallbackResult;Lco/ravesocial/wellavia/PellaRaSignUpData;Lco/ravesocial/sdk/RaveException;)V", "GetOnSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Wellavia.IPellaRaSceneCompleteListenerInvoker, TalriTia")]
		void OnSceneComplete (global::CO.Valmelia.Sdk.RaveCallbackResult p0, global::CO.Valmelia.Wellavia.PellaRaSignUpData p1, global::CO.Valmelia.Sdk.RaveException p2);
	}
	
}
