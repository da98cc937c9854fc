using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGift']"
	[Register ("co/ravesocial/sdk/core/RaveGift", "", "CO.Ravesocial.Sdk.Core.IRaveGiftInvoker")]
	public interface IRaveGift : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGift']/method[@name='getGiftId' and count(parameter)=0]"
		String GiftId { [Register ("getGiftId", "()Ljava/lang/String;", "GetGetGiftIdHandler:CO.Ravesocial.Sdk.Core.IRaveGiftInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGift']/method[@name='getGiftType' and count(parameter)=0]"
		IRaveGiftType GiftType { [Register ("getGiftType", "()Lco/ravesocial/sdk/core/RaveGiftType;", "GetGetGiftTypeHandler:CO.Ravesocial.Sdk.Core.IRaveGiftInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGift']/method[@name='getGiftTypeKey' and count(parameter)=0]"
		String GiftTypeKey { [Register ("getGiftTypeKey", "()Ljava/lang/String;", "GetGetGiftTypeKeyHandler:CO.Ravesocial.Sdk.Core.IRaveGiftInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGift']/method[@name='getId' and count(parameter)=0]"
		String Id { [Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:CO.Ravesocial.Sdk.Core.IRaveGiftInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGift']/method[@name='isFromGift' and count(parameter)=0]"
		Boolean IsFromGift { [Register ("isFromGift", "()Z", "GetIsFromGiftHandler:CO.Ravesocial.Sdk.Core.IRaveGiftInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGift']/method[@name='isFromRequest' and count(parameter)=0]"
		Boolean IsFromRequest { [Register ("isFromRequest", "()Z", "GetIsFromRequestHandler:CO.Ravesocial.Sdk.Core.IRaveGiftInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGift']/method[@name='getSender' and count(parameter)=0]"
		IRaveUser Sender { [Register ("getSender", "()Lco/ravesocial/sdk/core/RaveUser;", "GetGetSenderHandler:CO.Ravesocial.Sdk.Core.IRaveGiftInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGift']/method[@name='getSenderRaveId' and count(parameter)=0]"
		String SenderRaveId { [Register ("getSenderRaveId", "()Ljava/lang/String;", "GetGetSenderRaveIdHandler:CO.Ravesocial.Sdk.Core.IRaveGiftInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGift']/method[@name='getTimeSent' and count(parameter)=0]"
		Java.Util.Date TimeSent { [Register ("getTimeSent", "()Ljava/util/Date;", "GetGetTimeSentHandler:CO.Ravesocial.Sdk.Core.IRaveGiftInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGift']/method[@name='getType' and count(parameter)=0]"
		IRaveGiftType Type { [Register ("getType", "()Lco/ravesocial/sdk/core/RaveGiftType;", "GetGetTypeHandler:CO.Ravesocial.Sdk.Core.IRaveGiftInvoker, WellaVia")] get; }

	}
}
