using System;
using System.Collections.Generic;
using Java.Interop;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace CO.Valmelia.Sdk.Connect
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPluginShareRequestsListener']"
	[Register ("co/valmelia/sdk/connect/RaveConnectPluginShareRequestsListener", "", "CO.Valmelia.Sdk.Connect.IRaveConnectPluginShareRequestsListenerInvoker")]
	public interface IRaveConnectPluginShareRequestsListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPluginShareRequestsListener']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='co.valmelia.sdk.RaveException']]"
		[Register ("onComplete", "(Ljava/util/List;Ljava/util/List;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginShareRequestsListenerInvoker, ValmeLia")]
		void OnComplete (System.Collections.Generic.IList<string> p0, System.Collections.Generic.IList<string> p1, CO.Valmelia.Sdk.RaveException p2);
	}
	
}
