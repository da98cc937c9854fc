using Android.Runtime;
using System;

namespace CO.Valmelia.Sdk.Internal.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreUsers']"
	[Register ("co/ravesocial/sdk/internal/core/RaveCoreUsers", "", "CO.Ravesocial.Sdk.Internal.Core.IRaveCoreUsersInvoker")]
	public interface IRaveCoreUsers : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreUsers']/method[@name='fireUserDataChanged' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("fireUserDataChanged", "(Ljava/util/Collection;)V", "GetFireUserDataChanged_Ljava_util_Collection_Handler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreUsersInvoker, WellaVia")]
		void FireUserDataChanged (System.Collections.Generic.ICollection<string> p0);
	}
}
