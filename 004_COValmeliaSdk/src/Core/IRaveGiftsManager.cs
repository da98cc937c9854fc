/*
 * Exposes a Java gift manager to C#, together with the six callback interfaces it uses, so that C#
 * code can call the Java object and Java code can call back into C#. Every member carries a
 * Register attribute. The attribute pairs the member with a Java method name and a JNI signature,
 * and it names a handler on an invoker type that bridges the call. Methods that take a listener
 * return void, so their outcome reaches the caller only through that listener's OnComplete. The
 * three list properties and the four by-id, by-key and by-name lookups hand back results directly.
 * Every interface here extends IJavaObject, so any listener passed in must have a Java peer, which
 * a managed implementation normally gets by deriving from Java.Lang.Object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveGiftsManager", "", "CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker")]
	public interface IRaveGiftsManager : IJavaObject, IDisposable {
		/// <summary>
		/// Read-only property bound to the Java getter getGiftRequests. The JNI signature
		/// ()Ljava/util/List; means no arguments and a java.util.List result, which the binding
		/// presents as IList&lt;IRaveGiftRequest&gt;. No setter is registered, so callers can read
		/// the list but not assign it. A single entry can also be fetched with GetGiftRequestById,
		/// which returns an IRaveGiftRequest directly instead of through a listener.
		/// </summary>
		IList<IRaveGiftRequest> GiftRequests { [Register ("getGiftRequests", "()Ljava/util/List;", "GetGetGiftRequestsHandler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")] get; }
		/// <summary>
		/// Same pattern as GiftRequests, bound to getGiftTypes, with IRaveGiftType elements.
		/// GetGiftTypeByKey and GetGiftTypeByName return one IRaveGiftType from a single string
		/// each. The send and request methods that take an IRaveGiftType accept one of these
		/// objects, while their ById and WithKey overloads take a string in its place.
		/// </summary>
		IList<IRaveGiftType> GiftTypes { [Register ("getGiftTypes", "()Ljava/util/List;", "GetGetGiftTypesHandler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")] get; }
		/// <summary>
		/// Bound to getGifts, with IRaveGift elements. AcceptGift and RejectGift take one of these
		/// objects, while AcceptGiftById, RejectGiftById and GetGiftById work from a string
		/// instead. Because java.util.List is erased in the JNI signature, the element type comes
		/// only from this C# declaration.
		/// </summary>
		IList<IRaveGift> Gifts { [Register ("getGifts", "()Ljava/util/List;", "GetGetGiftsHandler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='acceptGift' and count(parameter)=2 and parameter[1][@type='co.ravesocial.sdk.core.RaveGift'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("acceptGift", "(Lco/ravesocial/sdk/core/RaveGift;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetAcceptGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void AcceptGift (IRaveGift p0, IRaveCompletionListener p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='acceptGiftById' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("acceptGiftById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetAcceptGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void AcceptGiftById (string p0, IRaveCompletionListener p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='attachGiftWithKey' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("attachGiftWithKey", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetAttachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void AttachGiftWithKey (string p0, IList<RaveSharingManagerRaveShareRequest> p1, IRaveCompletionListener p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='detachGiftKeyForExternalId' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='co.ravesocial.sdk.core.RaveGiftsManager.RaveGiftKeyListener']]"
		[Register ("detachGiftKeyForExternalId", "(Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftKeyListener;)V", "GetDetachGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void DetachGiftKeyForExternalId (string p0, string p1, IRaveGiftsManagerRaveGiftKeyListener p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='fetchGiftContentForShareInstall' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.ravesocial.sdk.core.RaveGiftsManager.RaveGiftContentListener']]"
		[Register ("fetchGiftContentForShareInstall", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftContentListener;)V", "GetFetchGiftContentForShareInstall_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void FetchGiftContentForShareInstall (string p0, IRaveGiftsManagerRaveGiftContentListener p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='fetchGiftKeyForExternalId' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='co.ravesocial.sdk.core.RaveGiftsManager.RaveGiftKeyListener']]"
		[Register ("fetchGiftKeyForExternalId", "(Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftKeyListener;)V", "GetFetchGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void FetchGiftKeyForExternalId (string p0, string p1, IRaveGiftsManagerRaveGiftKeyListener p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='getGiftById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getGiftById", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveGift;", "GetGetGiftById_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		IRaveGift GetGiftById (string p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='getGiftRequestById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getGiftRequestById", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveGiftRequest;", "GetGetGiftRequestById_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		IRaveGiftRequest GetGiftRequestById (string p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='getGiftTypeByKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getGiftTypeByKey", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveGiftType;", "GetGetGiftTypeByKey_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		IRaveGiftType GetGiftTypeByKey (string p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='getGiftTypeByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getGiftTypeByName", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveGiftType;", "GetGetGiftTypeByName_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		IRaveGiftType GetGiftTypeByName (string p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='grantGiftRequest' and count(parameter)=2 and parameter[1][@type='co.ravesocial.sdk.core.RaveGiftRequest'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("grantGiftRequest", "(Lco/ravesocial/sdk/core/RaveGiftRequest;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetGrantGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void GrantGiftRequest (IRaveGiftRequest p0, IRaveCompletionListener p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='grantGiftRequestById' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("grantGiftRequestById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetGrantGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void GrantGiftRequestById (string p0, IRaveCompletionListener p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='ignoreGiftRequest' and count(parameter)=2 and parameter[1][@type='co.ravesocial.sdk.core.RaveGiftRequest'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("ignoreGiftRequest", "(Lco/ravesocial/sdk/core/RaveGiftRequest;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetIgnoreGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void IgnoreGiftRequest (IRaveGiftRequest p0, IRaveCompletionListener p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='ignoreGiftRequestById' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("ignoreGiftRequestById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetIgnoreGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void IgnoreGiftRequestById (string p0, IRaveCompletionListener p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='rejectGift' and count(parameter)=2 and parameter[1][@type='co.ravesocial.sdk.core.RaveGift'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("rejectGift", "(Lco/ravesocial/sdk/core/RaveGift;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetRejectGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void RejectGift (IRaveGift p0, IRaveCompletionListener p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='rejectGiftById' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("rejectGiftById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetRejectGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void RejectGiftById (string p0, IRaveCompletionListener p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='requestGiftFromUsers' and count(parameter)=3 and parameter[1][@type='co.ravesocial.sdk.core.RaveGiftType'] and parameter[2][@type='java.util.List'] and parameter[3][@type='co.ravesocial.sdk.core.RaveGiftsManager.RaveGiftResultListener']]"
		[Register ("requestGiftFromUsers", "(Lco/ravesocial/sdk/core/RaveGiftType;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetRequestGiftFromUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void RequestGiftFromUsers (IRaveGiftType p0, IList<IRaveUser> p1, IRaveGiftsManagerRaveGiftResultListener p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='requestGiftFromUsersById' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='co.ravesocial.sdk.core.RaveGiftsManager.RaveGiftResultListener']]"
		[Register ("requestGiftFromUsersById", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetRequestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void RequestGiftFromUsersById (string p0, IList<string> p1, IRaveGiftsManagerRaveGiftResultListener p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='requestGiftWithKeyFromUsers' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='co.ravesocial.sdk.core.RaveGiftsManager.RaveGiftResultListener']]"
		[Register ("requestGiftWithKeyFromUsers", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetRequestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void RequestGiftWithKeyFromUsers (string p0, IList<string> p1, IRaveGiftsManagerRaveGiftResultListener p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='sendGiftToUsers' and count(parameter)=3 and parameter[1][@type='co.ravesocial.sdk.core.RaveGiftType'] and parameter[2][@type='java.util.List'] and parameter[3][@type='co.ravesocial.sdk.core.RaveGiftsManager.RaveGiftResultListener']]"
		[Register ("sendGiftToUsers", "(Lco/ravesocial/sdk/core/RaveGiftType;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetSendGiftToUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void SendGiftToUsers (IRaveGiftType p0, IList<IRaveUser> p1, IRaveGiftsManagerRaveGiftResultListener p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='sendGiftToUsersById' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='co.ravesocial.sdk.core.RaveGiftsManager.RaveGiftResultListener']]"
		[Register ("sendGiftToUsersById", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetSendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void SendGiftToUsersById (string p0, IList<string> p1, IRaveGiftsManagerRaveGiftResultListener p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='sendGiftWithKeyToContacts' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='co.ravesocial.sdk.core.RaveGiftsManager.RaveContactsGiftResultListener']]"
		[Register ("sendGiftWithKeyToContacts", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveContactsGiftResultListener;)V", "GetSendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void SendGiftWithKeyToContacts (string p0, IList<IRaveContact> p1, IRaveGiftsManagerRaveContactsGiftResultListener p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='sendGiftWithKeyToContactsAndShare' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='co.ravesocial.sdk.core.RaveGiftsManager.RaveGiftAndShareResultListener']]"
		[Register ("sendGiftWithKeyToContactsAndShare", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener;)V", "GetSendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void SendGiftWithKeyToContactsAndShare (string p0, IList<IRaveContact> p1, string p2, string p3, IRaveGiftsManagerRaveGiftAndShareResultListener p4);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='sendGiftWithKeyToContactsAndShareVia' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='co.ravesocial.sdk.core.RaveGiftsManager.RaveGiftAndShareResultListener']]"
		[Register ("sendGiftWithKeyToContactsAndShareVia", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener;)V", "GetSendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void SendGiftWithKeyToContactsAndShareVia (string p0, string p1, IList<IRaveContact> p2, string p3, string p4, IRaveGiftsManagerRaveGiftAndShareResultListener p5);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='sendGiftWithKeyToUsers' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='co.ravesocial.sdk.core.RaveGiftsManager.RaveGiftResultListener']]"
		[Register ("sendGiftWithKeyToUsers", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetSendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void SendGiftWithKeyToUsers (string p0, IList<string> p1, IRaveGiftsManagerRaveGiftResultListener p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='updateGiftRequests' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("updateGiftRequests", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateGiftRequests_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void UpdateGiftRequests (IRaveCompletionListener p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='updateGiftTypes' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("updateGiftTypes", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateGiftTypes_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void UpdateGiftTypes (IRaveCompletionListener p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager']/method[@name='updateGifts' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("updateGifts", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateGifts_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerInvoker, WellaVia")]
		void UpdateGifts (IRaveCompletionListener p0);
	}

	/// <summary>
	/// Callback that, within IRaveGiftsManager, only SendGiftWithKeyToContacts takes. Its one
	/// method, OnComplete, has the JNI signature
	/// (Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V: it receives a list of
	/// RaveGiftsManagerRaveContactGiftResult and a RaveException. Both arrive as Java references,
	/// so the handler should allow for either being null. The '$' in the registered Java name marks
	/// the interface as nested inside RaveGiftsManager, and the C# side flattens that into one
	/// prefixed name. The third Register argument names the invoker used when a Java-side
	/// implementation is handed to C#.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveGiftsManager$RaveContactsGiftResultListener", "", "CO.Ravesocial.Sdk.Core.IRaveGiftsManagerRaveContactsGiftResultListenerInvoker")]
	public interface IRaveGiftsManagerRaveContactsGiftResultListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager.RaveContactsGiftResultListener']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='co.ravesocial.sdk.RaveException']]"
		[Register ("onComplete", "(Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerRaveContactsGiftResultListenerInvoker, WellaVia")]
		void OnComplete (IList<RaveGiftsManagerRaveContactGiftResult> p0, RaveException p1);
	}

	/// <summary>
	/// Callback taken by SendGiftWithKeyToContactsAndShare and
	/// SendGiftWithKeyToContactsAndShareVia. OnComplete receives a list of
	/// RaveSharingManagerRaveShareRequest, then a list of RaveGiftsManagerRaveContactGiftResult,
	/// then a RaveException. The JNI signature lists two bare java.util.List parameters, so their
	/// element types and their order rest only on this C# declaration. If that declaration ever
	/// disagrees with what the Java side puts in the lists, the mismatch shows up when the elements
	/// are marshalled, not at compile time.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener", "", "CO.Ravesocial.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListenerInvoker")]
	public interface IRaveGiftsManagerRaveGiftAndShareResultListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager.RaveGiftAndShareResultListener']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List'] and parameter[3][@type='co.ravesocial.sdk.RaveException']]"
		[Register ("onComplete", "(Ljava/util/List;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListenerInvoker, WellaVia")]
		void OnComplete (IList<RaveSharingManagerRaveShareRequest> p0, IList<RaveGiftsManagerRaveContactGiftResult> p1, RaveException p2);
	}

	/// <summary>
	/// Callback taken by FetchGiftContentForShareInstall. OnComplete, JNI
	/// (Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/RaveException;)V, hands over two
	/// strings and a RaveException. The two strings are named only p0 and p1, so their position is
	/// the sole way to tell them apart. Keep that order if the declaration is edited, since the JNI
	/// signature cannot detect two strings being swapped.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveGiftsManager$RaveGiftContentListener", "", "CO.Ravesocial.Sdk.Core.IRaveGiftsManagerRaveGiftContentListenerInvoker")]
	public interface IRaveGiftsManagerRaveGiftContentListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager.RaveGiftContentListener']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='co.ravesocial.sdk.RaveException']]"
		[Register ("onComplete", "(Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerRaveGiftContentListenerInvoker, WellaVia")]
		void OnComplete (string p0, string p1, RaveException p2);
	}

	/// <summary>
	/// Callback taken by both FetchGiftKeyForExternalId and DetachGiftKeyForExternalId. Each of
	/// those methods passes two strings ahead of this listener. OnComplete receives one string and
	/// a RaveException, per the JNI signature
	/// (Ljava/lang/String;Lco/ravesocial/sdk/RaveException;)V. The connector string names a handler
	/// on IRaveGiftsManagerRaveGiftKeyListenerInvoker in the WellaVia assembly, which is where the
	/// Java-to-C# call is dispatched when a managed implementation is invoked from Java.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveGiftsManager$RaveGiftKeyListener", "", "CO.Ravesocial.Sdk.Core.IRaveGiftsManagerRaveGiftKeyListenerInvoker")]
	public interface IRaveGiftsManagerRaveGiftKeyListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager.RaveGiftKeyListener']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.ravesocial.sdk.RaveException']]"
		[Register ("onComplete", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_lang_String_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerRaveGiftKeyListenerInvoker, WellaVia")]
		void OnComplete (string p0, RaveException p1);
	}

	/// <summary>
	/// Callback shared by six IRaveGiftsManager methods: RequestGiftFromUsers,
	/// RequestGiftFromUsersById, RequestGiftWithKeyFromUsers, SendGiftToUsers, SendGiftToUsersById
	/// and SendGiftWithKeyToUsers. OnComplete receives three IList&lt;string&gt; and a
	/// RaveException. All three lists are java.util.List in the JNI signature, so they differ only
	/// by position. Reordering the C# parameters would still compile and bind, but it would
	/// silently mix up their contents.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener", "", "CO.Ravesocial.Sdk.Core.IRaveGiftsManagerRaveGiftResultListenerInvoker")]
	public interface IRaveGiftsManagerRaveGiftResultListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager.RaveGiftResultListener']/method[@name='onComplete' and count(parameter)=4 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List'] and parameter[4][@type='co.ravesocial.sdk.RaveException']]"
		[Register ("onComplete", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerRaveGiftResultListenerInvoker, WellaVia")]
		void OnComplete (IList<string> p0, IList<string> p1, IList<string> p2, RaveException p3);
	}

	/// <summary>
	/// Callback whose OnComplete receives a list of IRaveGiftType, the same element type as the
	/// GiftTypes property, plus a RaveException. It follows the shape of the other listeners here:
	/// a single void method with the exception last. It is registered against the nested Java
	/// interface RaveGiftsManager$RaveGiftTypeListener.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveGiftsManager$RaveGiftTypeListener", "", "CO.Ravesocial.Sdk.Core.IRaveGiftsManagerRaveGiftTypeListenerInvoker")]
	public interface IRaveGiftsManagerRaveGiftTypeListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveGiftsManager.RaveGiftTypeListener']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='co.ravesocial.sdk.RaveException']]"
		[Register ("onComplete", "(Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveGiftsManagerRaveGiftTypeListenerInvoker, WellaVia")]
		void OnComplete (IList<IRaveGiftType> p0, RaveException p1);
	}
}
