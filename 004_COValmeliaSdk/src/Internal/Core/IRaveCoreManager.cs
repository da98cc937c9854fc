using Android.Content;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreManager']"
	[Register ("co/ravesocial/sdk/internal/core/RaveCoreManager", "", "CO.Ravesocial.Sdk.Internal.Core.IRaveCoreManagerInvoker")]
	public interface IRaveCoreManager : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreManager']/method[@name='onRaveInit' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("onRaveInit", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetOnRaveInit_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreManagerInvoker, WellaVia")]
		void OnRaveInit (IRaveCompletionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreManager']/method[@name='setContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreManagerInvoker, WellaVia")]
		void SetContext (Context p0);
	}
}
