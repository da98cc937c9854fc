using Android.Content;
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='ProxyResultListener']"
	[Register ("co/ravesocial/sdk/ui/ProxyResultListener", "", "CO.Ravesocial.Sdk.UI.IProxyResultListenerInvoker")]
	public interface IProxyResultListener : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='ProxyResultListener']/method[@name='onActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("onActivityResult", "(IILandroid/content/Intent;)V", "GetOnActivityResult_IILandroid_content_Intent_Handler:CO.Ravesocial.Sdk.UI.IProxyResultListenerInvoker, WellaVia")]
		void OnActivityResult (int p0, int p1, Intent p2);
	}
}
