namespace CO.Valmelia.Sdk.UI {

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='RaveSceneListener']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/ui/RaveSceneListener", "", "CO.Ravesocial.Sdk.UI.IRaveSceneListenerInvoker")]
	public interface IRaveSceneListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='RaveSceneListener']/method[@name='onSceneComplete' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='co.ravesocial.sdk.RaveException']]"
		[global::Android.Runtime.Register ("onSceneComplete", "(ZLco/ravesocial/sdk/RaveException;)V", "GetOnSceneComplete_ZLco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.UI.IRaveSceneListenerInvoker, WellaVia")]
		void OnSceneComplete (bool p0, global::CO.Valmelia.Sdk.RaveException p1);

	}
}
