namespace CO.Valmelia.Sdk.UI.Scenes {

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.ui.scenes']/interface[@name='LoginSceneListener']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/ui/scenes/LoginSceneListener", "", "CO.Ravesocial.Sdk.UI.Scenes.ILoginSceneListenerInvoker")]
	public interface ILoginSceneListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui.scenes']/interface[@name='LoginSceneListener']/method[@name='onSceneComplete' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean'] and parameter[5][@type='co.ravesocial.sdk.RaveException']]"
		[global::Android.Runtime.Register ("onSceneComplete", "(ZZLjava/lang/String;ZLco/ravesocial/sdk/RaveException;)V", "GetOnSceneComplete_ZZLjava_lang_String_ZLco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.UI.Scenes.ILoginSceneListenerInvoker, WellaVia")]
		void OnSceneComplete (bool p0, bool p1, string p2, bool p3, global::CO.Valmelia.Sdk.RaveException p4);

	}
}
