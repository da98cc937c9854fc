using Java.Interop;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace CO.Valmelia.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk']/interface[@name='RaveCompletionListener']"
	[Register ("co/valmelia/sdk/RaveCompletionListener", "", "CO.Valmelia.Sdk.IRaveCompletionListenerInvoker")]
	public interface IRaveCompletionListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/interface[@name='RaveCompletionListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveException']]"
		[Register ("onComplete", "(Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.IRaveCompletionListenerInvoker, ValmeLia")]
		void OnComplete (CO.Valmelia.Sdk.RaveException p0);
	}
	
}
