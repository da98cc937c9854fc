using Android.Runtime;
using Java.Util;
using System;
using System.Collections.Generic;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']"
	[Register ("co/valmelia/sdk/core/RaveContact", "", "CO.Valmelia.Sdk.Core.IRaveContactInvoker")]
	public interface IRaveContact : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getDisplayName' and count(parameter)=0]"
		string DisplayName {
			// The first Register argument must match the Java getter name exactly, and the second
			// must match its JNI signature exactly. The third names the handler method, the
			// invoker type and the assembly "ValmeLia". Renaming any of these breaks the binding
			// at runtime, not at compile time.
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:CO.Valmelia.Sdk.Core.IRaveContactInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getExternalIds' and count(parameter)=0]"
		IDictionary<string, string> ExternalIds {
			// The JNI signature returns the concrete java.util.HashMap rather than Map. If the
			// Java side changes its return type, this signature stops matching and the lookup
			// fails. The value is exposed as IDictionary, so callers do not depend on HashMap.
			[Register ("getExternalIds", "()Ljava/util/HashMap;", "GetGetExternalIdsHandler:CO.Valmelia.Sdk.Core.IRaveContactInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='isEmail' and count(parameter)=0]"
		bool IsEmail {
			// "()Z" is the JNI signature for a no-argument method that returns a Java boolean,
			// which the binding exposes as a .NET bool.
			[Register ("isEmail", "()Z", "GetIsEmailHandler:CO.Valmelia.Sdk.Core.IRaveContactInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='isFacebook' and count(parameter)=0]"
		bool IsFacebook {
			// This flag and the other Is* flags are separate getters, so nothing in this interface
			// forces exactly one of them to be true.
			[Register ("isFacebook", "()Z", "GetIsFacebookHandler:CO.Valmelia.Sdk.Core.IRaveContactInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='isGooglePlus' and count(parameter)=0]"
		bool IsGooglePlus {
			// Like the other flags, this reads a separate Java getter with the "()Z" signature.
			[Register ("isGooglePlus", "()Z", "GetIsGooglePlusHandler:CO.Valmelia.Sdk.Core.IRaveContactInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='isValmeLia' and count(parameter)=0]"
		bool IsValmeLia {
			// The Java method name keeps the "ValmeLia" casing exactly. A case change here would
			// not resolve against the Java class.
			[Register ("isValmeLia", "()Z", "GetIsValmeLiaHandler:CO.Valmelia.Sdk.Core.IRaveContactInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getKey' and count(parameter)=0]"
		string Key {
			// This Key belongs to the contact. IRaveGiftType.Key registers a getter with the same
			// name on a different Java interface.
			[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:CO.Valmelia.Sdk.Core.IRaveContactInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getPictureURL' and count(parameter)=0]"
		string PictureURL {
			// This is returned as a plain string. Nothing here checks that it is a well-formed
			// URL.
			[Register ("getPictureURL", "()Ljava/lang/String;", "GetGetPictureURLHandler:CO.Valmelia.Sdk.Core.IRaveContactInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getRaveId' and count(parameter)=0]"
		string RaveId {
			// RaveId is a separate getter from Key and from User. This interface does not tie the
			// three values together.
			[Register ("getRaveId", "()Ljava/lang/String;", "GetGetRaveIdHandler:CO.Valmelia.Sdk.Core.IRaveContactInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getSource' and count(parameter)=0]"
		IList<string> Source {
			// Source is a list of strings, while ThirdPartySource is a single string. The two come
			// from different Java getters.
			[Register ("getSource", "()Ljava/util/List;", "GetGetSourceHandler:CO.Valmelia.Sdk.Core.IRaveContactInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getThirdPartySource' and count(parameter)=0]"
		string ThirdPartySource {
			// This is a separate getter from Source, with the signature "()Ljava/lang/String;".
			[Register ("getThirdPartySource", "()Ljava/lang/String;", "GetGetThirdPartySourceHandler:CO.Valmelia.Sdk.Core.IRaveContactInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContact']/method[@name='getUser' and count(parameter)=0]"
		IRaveUser User {
			// The connector points at the contact invoker, while the return type is bound through
			// IRaveUser's own registration.
			[Register ("getUser", "()Lco/valmelia/sdk/core/RaveUser;", "GetGetUserHandler:CO.Valmelia.Sdk.Core.IRaveContactInvoker, ValmeLia")] get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']"
	[Register ("co/valmelia/sdk/core/RaveContactsManager", "", "CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker")]
	public interface IRaveContactsManager : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='getAll' and count(parameter)=0]"
		IList<IRaveContact> All {
			// Every list getter on this manager uses the raw "()Ljava/util/List;" signature. The
			// element type IRaveContact comes only from the .NET declaration, because JNI does not
			// carry generic type arguments.
			[Register ("getAll", "()Ljava/util/List;", "GetGetAllHandler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='getAllUsingThisApplication' and count(parameter)=0]"
		IList<IRaveContact> AllUsingThisApplication {
			// This takes no application argument. GetAllUsingApplication is the overload that
			// takes a string, and it registers a different Java method, "getAllUsingApplication".
			[Register ("getAllUsingThisApplication", "()Ljava/util/List;", "GetGetAllUsingThisApplicationHandler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='getFacebook' and count(parameter)=0]"
		IList<IRaveContact> Facebook {
			// This is a property-style getter. UpdateFacebook registers a separate Java method,
			// "updateFacebook", so the two are bound independently.
			[Register ("getFacebook", "()Ljava/util/List;", "GetGetFacebookHandler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='addContactsByUsername' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("addContactsByUsername", "(Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetAddContactsByUsername_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		void AddContactsByUsername (IList<string> p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='addPhoneBookContactsByEmail' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("addPhoneBookContactsByEmail", "(Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetAddPhoneBookContactsByEmail_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		void AddPhoneBookContactsByEmail (IList<string> p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='createContactInstance' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("createContactInstance", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lco/valmelia/sdk/core/RaveContact;", "GetCreateContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		IRaveContact CreateContactInstance (string p0, string p1, string p2, string p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='deleteContact' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("deleteContact", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetDeleteContact_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		void DeleteContact (string p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='fetchExternalFrom' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.core.RaveContactsManager.RaveContactsFilter'] and parameter[3][@type='co.valmelia.sdk.core.RaveContactsManager.RaveContactsListener']]"
		[Register ("fetchExternalFrom", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V", "GetFetchExternalFrom_Ljava_lang_String_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		void FetchExternalFrom (string p0, RaveContactsManagerRaveContactsFilter p1, IRaveContactsManagerRaveContactsListener p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='fetchExternalFromAll' and count(parameter)=2 and parameter[1][@type='co.valmelia.sdk.core.RaveContactsManager.RaveContactsFilter'] and parameter[2][@type='co.valmelia.sdk.core.RaveContactsManager.RaveContactsListener']]"
		[Register ("fetchExternalFromAll", "(Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V", "GetFetchExternalFromAll_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		void FetchExternalFromAll (RaveContactsManagerRaveContactsFilter p0, IRaveContactsManagerRaveContactsListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='getAllUsingApplication' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAllUsingApplication", "(Ljava/lang/String;)Ljava/util/List;", "GetGetAllUsingApplication_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		IList<IRaveContact> GetAllUsingApplication (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='getContactByRaveId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getContactByRaveId", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveContact;", "GetGetContactByRaveId_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		IRaveContact GetContactByRaveId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='inviteToAppVia' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("inviteToAppVia", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetInviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		void InviteToAppVia (string p0, IList<IRaveContact> p1, string p2, IRaveCompletionListener p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='isFriendSyncEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isFriendSyncEnabled", "(Ljava/lang/String;)Z", "GetIsFriendSyncEnabled_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		bool IsFriendSyncEnabled (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='startFriendSyncFor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("startFriendSyncFor", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetStartFriendSyncFor_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		void StartFriendSyncFor (string p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='stopFriendSyncFor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stopFriendSyncFor", "(Ljava/lang/String;)V", "GetStopFriendSyncFor_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		void StopFriendSyncFor (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='updateAll' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("updateAll", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateAll_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		void UpdateAll (IRaveCompletionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='updateAllUsingApplication' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("updateAllUsingApplication", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateAllUsingApplication_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		void UpdateAllUsingApplication (string p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='updateAllUsingThisApplication' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("updateAllUsingThisApplication", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateAllUsingThisApplication_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		void UpdateAllUsingThisApplication (IRaveCompletionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager']/method[@name='updateFacebook' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("updateFacebook", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateFacebook_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerInvoker, ValmeLia")]
		void UpdateFacebook (IRaveCompletionListener p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager.RaveContactsListener']"
	[Register ("co/valmelia/sdk/core/RaveContactsManager$RaveContactsListener", "", "CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListenerInvoker")]
	public interface IRaveContactsManagerRaveContactsListener : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveContactsManager.RaveContactsListener']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='co.valmelia.sdk.RaveException']]"
		[Register ("onComplete", "(Ljava/util/List;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListenerInvoker, ValmeLia")]
		void OnComplete (IList<IRaveContact> p0, RaveException p1);
	}
}
