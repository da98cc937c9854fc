using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftRequest']"
	[Register ("co/ravesocial/sdk/core/RaveGiftRequest", "", "CO.Ravesocial.Sdk.Core.IRaveGiftRequestInvoker")]
	public interface IRaveGiftRequest : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftRequest']/method[@name='getGiftType' and count(parameter)=0]"
		IRaveGiftType GiftType { [Register ("getGiftType", "()Lco/ravesocial/sdk/core/RaveGiftType;", "GetGetGiftTypeHandler:CO.Ravesocial.Sdk.Core.IRaveGiftRequestInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftRequest']/method[@name='getGiftTypeKey' and count(parameter)=0]"
		String GiftTypeKey { [Register ("getGiftTypeKey", "()Ljava/lang/String;", "GetGetGiftTypeKeyHandler:CO.Ravesocial.Sdk.Core.IRaveGiftRequestInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftRequest']/method[@name='getId' and count(parameter)=0]"
		String Id { [Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:CO.Ravesocial.Sdk.Core.IRaveGiftRequestInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftRequest']/method[@name='getRequestId' and count(parameter)=0]"
		String RequestId { [Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler:CO.Ravesocial.Sdk.Core.IRaveGiftRequestInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftRequest']/method[@name='getRequester' and count(parameter)=0]"
		IRaveUser Requester { [Register ("getRequester", "()Lco/ravesocial/sdk/core/RaveUser;", "GetGetRequesterHandler:CO.Ravesocial.Sdk.Core.IRaveGiftRequestInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftRequest']/method[@name='getRequesterRaveId' and count(parameter)=0]"
		String RequesterRaveId { [Register ("getRequesterRaveId", "()Ljava/lang/String;", "GetGetRequesterRaveIdHandler:CO.Ravesocial.Sdk.Core.IRaveGiftRequestInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftRequest']/method[@name='getTimeSent' and count(parameter)=0]"
		Java.Util.Date TimeSent { [Register ("getTimeSent", "()Ljava/util/Date;", "GetGetTimeSentHandler:CO.Ravesocial.Sdk.Core.IRaveGiftRequestInvoker, WellaVia")] get; }

	}
}
