using Android.Runtime;
using Java.Util;
using System;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGift']"
	[Register ("co/valmelia/sdk/core/RaveGift", "", "CO.Valmelia.Sdk.Core.IRaveGiftInvoker")]
	public interface IRaveGift : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGift']/method[@name='getGiftId' and count(parameter)=0]"
		string GiftId {
			// GiftId and Id register different Java getters, "getGiftId" and "getId". They are two
			// calls and are never merged here.
			[Register ("getGiftId", "()Ljava/lang/String;", "GetGetGiftIdHandler:CO.Valmelia.Sdk.Core.IRaveGiftInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGift']/method[@name='getGiftType' and count(parameter)=0]"
		IRaveGiftType GiftType {
			// GiftType and Type further down both return IRaveGiftType, but they bind
			// "getGiftType" and "getType" respectively. They are distinct Java methods.
			[Register ("getGiftType", "()Lco/valmelia/sdk/core/RaveGiftType;", "GetGetGiftTypeHandler:CO.Valmelia.Sdk.Core.IRaveGiftInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGift']/method[@name='getGiftTypeKey' and count(parameter)=0]"
		string GiftTypeKey {
			// This returns the key as a string. It is a separate call from fetching the
			// IRaveGiftType through GiftType.
			[Register ("getGiftTypeKey", "()Ljava/lang/String;", "GetGetGiftTypeKeyHandler:CO.Valmelia.Sdk.Core.IRaveGiftInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGift']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// This registers "getId". The same Java name appears on IRaveGiftRequest and
			// IRaveGiftType, and each connector names its own invoker.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:CO.Valmelia.Sdk.Core.IRaveGiftInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGift']/method[@name='isFromGift' and count(parameter)=0]"
		bool IsFromGift {
			// IsFromGift and IsFromRequest are independent "()Z" getters. This interface does not
			// make them mutually exclusive.
			[Register ("isFromGift", "()Z", "GetIsFromGiftHandler:CO.Valmelia.Sdk.Core.IRaveGiftInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGift']/method[@name='isFromRequest' and count(parameter)=0]"
		bool IsFromRequest {
			// This is bound separately from IsFromGift.
			[Register ("isFromRequest", "()Z", "GetIsFromRequestHandler:CO.Valmelia.Sdk.Core.IRaveGiftInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGift']/method[@name='getSender' and count(parameter)=0]"
		IRaveUser Sender {
			// This returns a bound IRaveUser. SenderRaveId below is a separate string getter.
			[Register ("getSender", "()Lco/valmelia/sdk/core/RaveUser;", "GetGetSenderHandler:CO.Valmelia.Sdk.Core.IRaveGiftInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGift']/method[@name='getSenderRaveId' and count(parameter)=0]"
		string SenderRaveId {
			// This is a separate Java call from Sender.
			[Register ("getSenderRaveId", "()Ljava/lang/String;", "GetGetSenderRaveIdHandler:CO.Valmelia.Sdk.Core.IRaveGiftInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGift']/method[@name='getTimeSent' and count(parameter)=0]"
		Date TimeSent {
			// The time is exposed as Java.Util.Date, not System.DateTime. Any conversion is left
			// to the caller.
			[Register ("getTimeSent", "()Ljava/util/Date;", "GetGetTimeSentHandler:CO.Valmelia.Sdk.Core.IRaveGiftInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGift']/method[@name='getType' and count(parameter)=0]"
		IRaveGiftType Type {
			// This binds the Java "getType", not "getGiftType", even though both return
			// RaveGiftType.
			[Register ("getType", "()Lco/valmelia/sdk/core/RaveGiftType;", "GetGetTypeHandler:CO.Valmelia.Sdk.Core.IRaveGiftInvoker, ValmeLia")] get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGiftRequest']"
	[Register ("co/valmelia/sdk/core/RaveGiftRequest", "", "CO.Valmelia.Sdk.Core.IRaveGiftRequestInvoker")]
	public interface IRaveGiftRequest : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGiftRequest']/method[@name='getGiftType' and count(parameter)=0]"
		IRaveGiftType GiftType {
			// This uses the same Java name as IRaveGift.GiftType. The connector differs only in
			// the invoker type it names.
			[Register ("getGiftType", "()Lco/valmelia/sdk/core/RaveGiftType;", "GetGetGiftTypeHandler:CO.Valmelia.Sdk.Core.IRaveGiftRequestInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGiftRequest']/method[@name='getGiftTypeKey' and count(parameter)=0]"
		string GiftTypeKey {
			// This returns the key as a plain string, separate from GiftType.
			[Register ("getGiftTypeKey", "()Ljava/lang/String;", "GetGetGiftTypeKeyHandler:CO.Valmelia.Sdk.Core.IRaveGiftRequestInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGiftRequest']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// Id and RequestId register different Java getters, "getId" and "getRequestId".
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:CO.Valmelia.Sdk.Core.IRaveGiftRequestInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGiftRequest']/method[@name='getRequestId' and count(parameter)=0]"
		string RequestId {
			// This is bound separately from Id.
			[Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler:CO.Valmelia.Sdk.Core.IRaveGiftRequestInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGiftRequest']/method[@name='getRequester' and count(parameter)=0]"
		IRaveUser Requester {
			// This returns an IRaveUser. RequesterRaveId is its own string getter.
			[Register ("getRequester", "()Lco/valmelia/sdk/core/RaveUser;", "GetGetRequesterHandler:CO.Valmelia.Sdk.Core.IRaveGiftRequestInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGiftRequest']/method[@name='getRequesterRaveId' and count(parameter)=0]"
		string RequesterRaveId {
			// This is a separate Java call from Requester.
			[Register ("getRequesterRaveId", "()Ljava/lang/String;", "GetGetRequesterRaveIdHandler:CO.Valmelia.Sdk.Core.IRaveGiftRequestInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGiftRequest']/method[@name='getTimeSent' and count(parameter)=0]"
		Date TimeSent {
			// This returns Java.Util.Date through the "()Ljava/util/Date;" signature, the same way
			// IRaveGift.TimeSent does.
			[Register ("getTimeSent", "()Ljava/util/Date;", "GetGetTimeSentHandler:CO.Valmelia.Sdk.Core.IRaveGiftRequestInvoker, ValmeLia")] get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGiftType']"
	[Register ("co/valmelia/sdk/core/RaveGiftType", "", "CO.Valmelia.Sdk.Core.IRaveGiftTypeInvoker")]
	public interface IRaveGiftType : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGiftType']/method[@name='canGift' and count(parameter)=0]"
		[Register ("canGift", "()Z", "GetCanGiftHandler:CO.Valmelia.Sdk.Core.IRaveGiftTypeInvoker, ValmeLia")]
		bool CanGift ();

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGiftType']/method[@name='canRequest' and count(parameter)=0]"
		[Register ("canRequest", "()Z", "GetCanRequestHandler:CO.Valmelia.Sdk.Core.IRaveGiftTypeInvoker, ValmeLia")]
		bool CanRequest ();

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGiftType']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// CanGift and CanRequest above are bound as methods, while Id is bound as a property.
			// The two forms register the same kind of no-argument JNI getter.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:CO.Valmelia.Sdk.Core.IRaveGiftTypeInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGiftType']/method[@name='getKey' and count(parameter)=0]"
		string Key {
			// This Key belongs to the gift type, and it is what GiftTypeKey on IRaveGift and
			// IRaveGiftRequest is named after.
			[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:CO.Valmelia.Sdk.Core.IRaveGiftTypeInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveGiftType']/method[@name='getName' and count(parameter)=0]"
		string Name {
			// This is a plain string getter with the signature "()Ljava/lang/String;".
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:CO.Valmelia.Sdk.Core.IRaveGiftTypeInvoker, ValmeLia")] get;
		}
	}
}
