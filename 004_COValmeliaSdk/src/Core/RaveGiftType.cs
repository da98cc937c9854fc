using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftType']"
	[Register ("co/ravesocial/sdk/core/RaveGiftType", "", "CO.Ravesocial.Sdk.Core.IRaveGiftTypeInvoker")]
	public interface IRaveGiftType : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftType']/method[@name='canGift' and count(parameter)=0]"
		[Register ("canGift", "()Z", "GetCanGiftHandler:CO.Ravesocial.Sdk.Core.IRaveGiftTypeInvoker, WellaVia")]
		Boolean CanGift ();

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftType']/method[@name='canRequest' and count(parameter)=0]"
		[Register ("canRequest", "()Z", "GetCanRequestHandler:CO.Ravesocial.Sdk.Core.IRaveGiftTypeInvoker, WellaVia")]
		Boolean CanRequest ();

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftType']/method[@name='getId' and count(parameter)=0]"
		String Id { [Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:CO.Ravesocial.Sdk.Core.IRaveGiftTypeInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftType']/method[@name='getKey' and count(parameter)=0]"
		String Key { [Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:CO.Ravesocial.Sdk.Core.IRaveGiftTypeInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftType']/method[@name='getName' and count(parameter)=0]"
		String Name { [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:CO.Ravesocial.Sdk.Core.IRaveGiftTypeInvoker, WellaVia")] get; }

	}
}
