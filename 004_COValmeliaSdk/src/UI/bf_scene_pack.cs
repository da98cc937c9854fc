using Android.Runtime;

namespace CO.Valmelia.Sdk.UI
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='RaveSceneListener']"
	[Register ("co/ravesocial/sdk/ui/RaveSceneListener", "", "CO.Ravesocial.Sdk.UI.IRaveSceneListenerInvoker")]
	internal partial interface IRaveSceneListener : Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='RaveSceneListener']/method[@name='onSceneComplete' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='co.ravesocial.sdk.RaveException']]"
		[Register ("onSceneComplete", "(ZLco/ravesocial/sdk/RaveException;)V", "GetOnSceneComplete_ZLco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.UI.IRaveSceneListenerInvoker, WellaVia")]
		void OnSceneComplete (bool p0, CO.Valmelia.Sdk.RaveException p1);

	}
}
