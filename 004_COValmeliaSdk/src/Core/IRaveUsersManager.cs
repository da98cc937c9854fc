/*
 * Declares the C# side of a Java users-manager interface and four listener or observer interfaces
 * nested under it, so managed code can call the Java object and receive callbacks from it. Each
 * Register attribute pairs a Java member name with its JNI signature. For example,
 * "(Ljava/lang/String;ZILco/...RaveUsersListener;)V" reads as a String, a boolean, an int and a
 * listener, returning void, which matches FetchRandomUsersForApplication(string, bool, int,
 * listener). Most methods return void and report back through a listener argument; Current and
 * GetUserById are the only members that return a value directly. Each OnComplete declared in this
 * file ends with a RaveException parameter. AddCurrentUserObserver and RemoveCurrentUserObserver
 * take the same observer type, and that observer's UserChanged receives a collection of strings.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']"
	[Register ("co/ravesocial/sdk/core/RaveUsersManager", "", "CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker")]
	public interface IRaveUsersManager : IJavaObject
	{
		/// <summary>
		/// Read-only property backed by the Java getter getCurrent. Its signature
		/// "()Lco/ravesocial/sdk/internal/core/RaveUserImpl;" takes no arguments and returns an
		/// object, so there is no setter on this side. The type is the concrete RaveUserImpl class
		/// from the internal core namespace, not the IRaveUser interface that GetUserById returns.
		/// Code that only needs IRaveUser members can work with either result, but anything typed
		/// to RaveUserImpl only fits this property. Each read makes a fresh call into the Java
		/// getter rather than reading a cached field.
		/// </summary>
		CO.Valmelia.Sdk.Internal.Core.RaveUserImpl Current {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='getCurrent' and count(parameter)=0]"
			[Register ("getCurrent", "()Lco/ravesocial/sdk/internal/core/RaveUserImpl;", "GetGetCurrentHandler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='addCurrentUserObserver' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.Core.RaveUsersManager.RaveCurrentUserObserver']]"
		[Register ("addCurrentUserObserver", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveCurrentUserObserver;)V", "GetAddCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void AddCurrentUserObserver (CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserver p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='checkAccountExists' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='CO.Ravesocial.Sdk.Core.RaveUsersManager.RaveAccountExistsListener']]"
		[Register ("checkAccountExists", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveAccountExistsListener;)V", "GetCheckAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void CheckAccountExists (string p0, CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveAccountExistsListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='checkThirdPartyAccountExists' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='CO.Ravesocial.Sdk.Core.RaveUsersManager.RaveAccountExistsListener']]"
		[Register ("checkThirdPartyAccountExists", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveAccountExistsListener;)V", "GetCheckThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void CheckThirdPartyAccountExists (string p0, CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveAccountExistsListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='fetchAccessToken' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.Core.AccessTokenListener']]"
		[Register ("fetchAccessToken", "(Lco/ravesocial/sdk/core/AccessTokenListener;)V", "GetFetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void FetchAccessToken (CO.Valmelia.Sdk.Core.IAccessTokenListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='fetchIdentities' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.Core.RaveUsersManager.RaveIdentitiesListener']]"
		[Register ("fetchIdentities", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveIdentitiesListener;)V", "GetFetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void FetchIdentities (CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='fetchIdentitiesForApplication' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.Core.RaveUsersManager.RaveIdentitiesListener']]"
		[Register ("fetchIdentitiesForApplication", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveIdentitiesListener;)V", "GetFetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void FetchIdentitiesForApplication (CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='fetchRandomUsersForApplication' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.Core.RaveUsersManager.RaveUsersListener']]"
		[Register ("fetchRandomUsersForApplication", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;)V", "GetFetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void FetchRandomUsersForApplication (CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='fetchRandomUsersForApplication' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='CO.Ravesocial.Sdk.Core.RaveUsersManager.RaveUsersListener']]"
		[Register ("fetchRandomUsersForApplication", "(Ljava/lang/String;ZILco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;)V", "GetFetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void FetchRandomUsersForApplication (string p0, bool p1, int p2, CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='fetchRandomUsersForApplication' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='CO.Ravesocial.Sdk.Core.RaveUsersManager.RaveUsersListener']]"
		[Register ("fetchRandomUsersForApplication", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;)V", "GetFetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void FetchRandomUsersForApplication (string p0, CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='getUserById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUserById", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveUser;", "GetGetUserById_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		CO.Valmelia.Sdk.Core.IRaveUser GetUserById (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='pushCurrent' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("pushCurrent", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetPushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void PushCurrent (IRaveCompletionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='pushProfilePicture' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("pushProfilePicture", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetPushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void PushProfilePicture (string p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='pushUserChanges' and count(parameter)=2 and parameter[1][@type='CO.Ravesocial.Sdk.Core.RaveUsersManager.RaveUserChanges'] and parameter[2][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("pushUserChanges", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveUserChanges;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetPushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void PushUserChanges (CO.Valmelia.Sdk.Core.RaveUsersManagerRaveUserChanges p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='removeCurrentUserObserver' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.Core.RaveUsersManager.RaveCurrentUserObserver']]"
		[Register ("removeCurrentUserObserver", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveCurrentUserObserver;)V", "GetRemoveCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void RemoveCurrentUserObserver (CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserver p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='updateCurrent' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("updateCurrent", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void UpdateCurrent (IRaveCompletionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager']/method[@name='updateUserById' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("updateUserById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerInvoker, WellaVia")]
		void UpdateUserById (string p0, IRaveCompletionListener p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager.RaveAccountExistsListener']"
	[Register ("co/ravesocial/sdk/core/RaveUsersManager$RaveAccountExistsListener", "", "CO.Ravesocial.Sdk.Core.IRaveUsersManagerRaveAccountExistsListenerInvoker")]
	public interface IRaveUsersManagerRaveAccountExistsListener : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager.RaveAccountExistsListener']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='CO.Ravesocial.Sdk.RaveException']]"
		[Register ("onComplete", "(ZZLco/ravesocial/sdk/RaveException;)V", "GetOnComplete_ZZLco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerRaveAccountExistsListenerInvoker, WellaVia")]
		void OnComplete (bool p0, bool p1, RaveException p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager.RaveCurrentUserObserver']"
	[Register ("co/ravesocial/sdk/core/RaveUsersManager$RaveCurrentUserObserver", "", "CO.Ravesocial.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserverInvoker")]
	public interface IRaveUsersManagerRaveCurrentUserObserver : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager.RaveCurrentUserObserver']/method[@name='userChanged' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("userChanged", "(Ljava/util/Collection;)V", "GetUserChanged_Ljava_util_Collection_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserverInvoker, WellaVia")]
		void UserChanged (ICollection<string> p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager.RaveIdentitiesListener']"
	[Register ("co/ravesocial/sdk/core/RaveUsersManager$RaveIdentitiesListener", "", "CO.Ravesocial.Sdk.Core.IRaveUsersManagerRaveIdentitiesListenerInvoker")]
	public interface IRaveUsersManagerRaveIdentitiesListener : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager.RaveIdentitiesListener']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='CO.Ravesocial.Sdk.RaveException']]"
		[Register ("onComplete", "(Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerRaveIdentitiesListenerInvoker, WellaVia")]
		void OnComplete (IList<string> p0, RaveException p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager.RaveUsersListener']"
	[Register ("co/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener", "", "CO.Ravesocial.Sdk.Core.IRaveUsersManagerRaveUsersListenerInvoker")]
	public interface IRaveUsersManagerRaveUsersListener : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveUsersManager.RaveUsersListener']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;co.ravesocial.sdk.core.RaveUser&gt;'] and parameter[2][@type='CO.Ravesocial.Sdk.RaveException']]"
		[Register ("onComplete", "(Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveUsersManagerRaveUsersListenerInvoker, WellaVia")]
		void OnComplete (IList<CO.Valmelia.Sdk.Core.IRaveUser> p0, RaveException p1);
	}
}
