using System;
using Android.Runtime;
using System.Collections.Generic;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']"
	[Register ("co/ravesocial/sdk/core/RaveContactsManager", "", "CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker")]
	public interface IRaveContactsManager : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='addContactsByUsername' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("addContactsByUsername", "(Ljava/util/List;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetAddContactsByUsername_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		void AddContactsByUsername (IList<String>/*[List&lt;String&gt;]*/ p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='addPhoneBookContactsByEmail' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("addPhoneBookContactsByEmail", "(Ljava/util/List;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetAddPhoneBookContactsByEmail_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		void AddPhoneBookContactsByEmail (IList<String>/*[List&lt;String&gt;]*/ p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='createContactInstance' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("createContactInstance", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveContact;", "GetCreateContactInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		IRaveContact CreateContactInstance (String p0, String p1, String p2, String p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='deleteContact' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("deleteContact", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetDeleteContact_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		void DeleteContact (String p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='fetchExternalFrom' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.ravesocial.sdk.core.RaveContactsManager.RaveContactsFilter'] and parameter[3][@type='co.ravesocial.sdk.core.RaveContactsManager.RaveContactsListener']]"
		[Register ("fetchExternalFrom", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/ravesocial/sdk/core/RaveContactsManager$RaveContactsListener;)V", "GetFetchExternalFrom_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		void FetchExternalFrom (String p0, RaveContactsManagerRaveContactsFilter p1, IRaveContactsManagerRaveContactsListener p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='fetchExternalFromAll' and count(parameter)=2 and parameter[1][@type='co.ravesocial.sdk.core.RaveContactsManager.RaveContactsFilter'] and parameter[2][@type='co.ravesocial.sdk.core.RaveContactsManager.RaveContactsListener']]"
		[Register ("fetchExternalFromAll", "(Lco/ravesocial/sdk/core/RaveContactsManager$RaveContactsFilter;Lco/ravesocial/sdk/core/RaveContactsManager$RaveContactsListener;)V", "GetFetchExternalFromAll_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		void FetchExternalFromAll (RaveContactsManagerRaveContactsFilter p0, IRaveContactsManagerRaveContactsListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='getAll' and count(parameter)=0]"
		IList<IRaveContact>/*[List&lt;RaveContact&gt;]*/ All { [Register ("getAll", "()Ljava/util/List;", "GetGetAllHandler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='getAllUsingApplication' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAllUsingApplication", "(Ljava/lang/String;)Ljava/util/List;", "GetGetAllUsingApplication_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		IList<IRaveContact>/*[List&lt;RaveContact&gt;]*/ GetAllUsingApplication (String p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='getAllUsingThisApplication' and count(parameter)=0]"
		IList<IRaveContact>/*[List&lt;RaveContact&gt;]*/ AllUsingThisApplication { [Register ("getAllUsingThisApplication", "()Ljava/util/List;", "GetGetAllUsingThisApplicationHandler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='getContactByRaveId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getContactByRaveId", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveContact;", "GetGetContactByRaveId_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		IRaveContact GetContactByRaveId (String p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='getFacebook' and count(parameter)=0]"
		IList<IRaveContact>/*[List&lt;RaveContact&gt;]*/ Facebook { [Register ("getFacebook", "()Ljava/util/List;", "GetGetFacebookHandler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='inviteToAppVia' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;co.ravesocial.sdk.core.RaveContact&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("inviteToAppVia", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetInviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		void InviteToAppVia (String p0, IList<IRaveContact>/*[List&lt;RaveContact&gt;]*/ p1, String p2, IRaveCompletionListener p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='isFriendSyncEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isFriendSyncEnabled", "(Ljava/lang/String;)Z", "GetIsFriendSyncEnabled_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		Boolean IsFriendSyncEnabled (String p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='startFriendSyncFor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("startFriendSyncFor", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetStartFriendSyncFor_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		void StartFriendSyncFor (String p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='stopFriendSyncFor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stopFriendSyncFor", "(Ljava/lang/String;)V", "GetStopFriendSyncFor_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		void StopFriendSyncFor (String p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='updateAll' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("updateAll", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateAll_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		void UpdateAll (IRaveCompletionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='updateAllUsingApplication' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("updateAllUsingApplication", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateAllUsingApplication_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		void UpdateAllUsingApplication (String p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='updateAllUsingThisApplication' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("updateAllUsingThisApplication", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateAllUsingThisApplication_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		void UpdateAllUsingThisApplication (IRaveCompletionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveContactsManager']/method[@name='updateFacebook' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("updateFacebook", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateFacebook_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveContactsManagerInvoker, WellaVia")]
		void UpdateFacebook (IRaveCompletionListener p0);

	}
}
