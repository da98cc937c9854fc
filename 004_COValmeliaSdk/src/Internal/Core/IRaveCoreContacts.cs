using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreContacts']"
	[Register ("co/ravesocial/sdk/internal/core/RaveCoreContacts", "", "CO.Ravesocial.Sdk.Internal.Core.IRaveCoreContactsInvoker")]
	public interface IRaveCoreContacts : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreContacts']/method[@name='tryFriendsSync' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("tryFriendsSync", "(Ljava/lang/String;ZLco/ravesocial/sdk/RaveCompletionListener;)V", "GetTryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreContactsInvoker, WellaVia")]
		void TryFriendsSync (string p0, bool p1, IRaveCompletionListener p2);
	}
}
