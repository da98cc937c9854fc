namespace CO.Valmelia.Sdk.UI.Scenes {

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.ui.scenes']/interface[@name='AccountInfoSceneListener']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/ui/scenes/AccountInfoSceneListener", "", "CO.Ravesocial.Sdk.UI.Scenes.IAccountInfoSceneListenerInvoker")]
	public interface IAccountInfoSceneListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui.scenes']/interface[@name='AccountInfoSceneListener']/method[@name='onSceneComplete' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='co.ravesocial.sdk.RaveException']]"
		[global::Android.Runtime.Register ("onSceneComplete", "(ZZLco/ravesocial/sdk/RaveException;)V", "GetOnSceneComplete_ZZLco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.UI.Scenes.IAccountInfoSceneListenerInvoker, WellaVia")]
		void OnSceneComplete (bool p0, bool p1, global::CO.Valmelia.Sdk.RaveException p2);

	}
}
