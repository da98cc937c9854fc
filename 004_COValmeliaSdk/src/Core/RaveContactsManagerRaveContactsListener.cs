using System;
using Android.Runtime;
using System.Collections.Generic;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager.RaveContactsListener']"
	[Register ("co/ravesocial/sdk/core/RaveContactsManager$RaveContactsListener", "", "CO.Ravesocial.Sdk.Core.IRaveContactsManagerRaveContactsListenerInvoker")]
	public interface IRaveContactsManagerRaveContactsListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager.RaveContactsListener']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;co.ravesocial.sdk.core.RaveContact&gt;'] and parameter[2][@type='co.ravesocial.sdk.RaveException']]"
		[Register ("onComplete", "(Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerRaveContactsListenerInvoker, WellaVia")]
		void OnComplete (IList<IRaveContact>/*[List&lt;RaveContact&gt;]*/ p0, RaveException p1);

	}
}
