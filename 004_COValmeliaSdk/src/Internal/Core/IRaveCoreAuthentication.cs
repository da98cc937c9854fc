/*
 * Declares the C# side of a Java authentication-core interface. It has five read-only properties
 * (an anonymous flag, a logged-in flag, a meta user, a plugin persistence manager and a session
 * ID) and a set of operations that report back through an IRaveCompletionListener argument. Every
 * property has a getter only, and each one maps to a zero-argument Java method. The operations
 * cover token acquisition through a connect plugin, network-change and invalid-session handling,
 * account merging, startup, user updates and device-id registration. FireLoginStatusUpdated takes
 * the same two parameter types, a status and a RaveException, as
 * IRaveLoginStatusListener.OnLoginStatusChanged declared in the Login namespace.
 */
using Android.Runtime;
using System;

namespace CO.Valmelia.Sdk.Internal.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']"
	[Register ("co/ravesocial/sdk/internal/core/RaveCoreAuthentication", "", "CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker")]
	public interface IRaveCoreAuthentication : IJavaObject
	{
		/// <summary>
		/// Maps to the Java method isAnonymous, whose "()Z" signature takes no arguments and
		/// returns a Java boolean, surfaced here as bool. The interface declares no link between
		/// this flag and IsLoggedIn. Reading the two in turn makes two separate calls into the Java
		/// object, so the pair is not a single snapshot of its state.
		/// </summary>
		bool IsAnonymous {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']/method[@name='isAnonymous' and count(parameter)=0]"
			[Register ("isAnonymous", "()Z", "GetIsAnonymousHandler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// Maps to the Java method isLoggedIn with the same "()Z" shape as IsAnonymous: no
		/// arguments and a boolean result. It has no setter, so changes to the login state have to
		/// go through the Java side, for example through the operations declared below, and cannot
		/// be made through this property.
		/// </summary>
		bool IsLoggedIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']/method[@name='isLoggedIn' and count(parameter)=0]"
			[Register ("isLoggedIn", "()Z", "GetIsLoggedInHandler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// Maps to getMetaUser, which returns an object of the concrete RaveMetaUser class from the
		/// internal core auth namespace. Because the type is a class and not an interface, code
		/// that consumes this value is bound to that class. Reading the property returns whatever
		/// object the Java side hands back at the time of the call.
		/// </summary>
		CO.Valmelia.Sdk.Internal.Core.Auth.RaveMetaUser MetaUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']/method[@name='getMetaUser' and count(parameter)=0]"
			[Register ("getMetaUser", "()Lco/ravesocial/sdk/internal/core/auth/RaveMetaUser;", "GetGetMetaUserHandler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// Maps to getPluginPersistenceManager and returns the concrete
		/// RavePluginPersistenceManager class from the same auth namespace as MetaUser. It is
		/// exposed as a getter only, so the manager instance belongs to the Java object and cannot
		/// be replaced through this property.
		/// </summary>
		CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager PluginPersistenceManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']/method[@name='getPluginPersistenceManager' and count(parameter)=0]"
			[Register ("getPluginPersistenceManager", "()Lco/ravesocial/sdk/internal/core/auth/RavePluginPersistenceManager;", "GetGetPluginPersistenceManagerHandler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// Maps to getSessionID. Its signature "()Ljava/lang/String;" takes no arguments and
		/// returns a Java String, surfaced here as a C# string. It is the only string-valued
		/// property on this interface.
		/// </summary>
		string SessionID {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']/method[@name='getSessionID' and count(parameter)=0]"
			[Register ("getSessionID", "()Ljava/lang/String;", "GetGetSessionIDHandler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker, WellaVia")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']/method[@name='acquireToken' and count(parameter)=3 and parameter[1][@type='CO.Ravesocial.Sdk.Connect.RaveConnectPlugin'] and parameter[2][@type='boolean'] and parameter[3][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("acquireToken", "(Lco/ravesocial/sdk/connect/RaveConnectPlugin;ZLco/ravesocial/sdk/RaveCompletionListener;)V", "GetAcquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker, WellaVia")]
		void AcquireToken (CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0, bool p1, IRaveCompletionListener p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']/method[@name='didNetworkChange' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("didNetworkChange", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetDidNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker, WellaVia")]
		void DidNetworkChange (IRaveCompletionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']/method[@name='fireLoginStatusUpdated' and count(parameter)=2 and parameter[1][@type='CO.Ravesocial.Sdk.Login.RaveLoginStatusListener.RaveLoginStatus'] and parameter[2][@type='CO.Ravesocial.Sdk.RaveException']]"
		[Register ("fireLoginStatusUpdated", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener$RaveLoginStatus;Lco/ravesocial/sdk/RaveException;)V", "GetFireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker, WellaVia")]
		void FireLoginStatusUpdated (CO.Valmelia.Sdk.Login.RaveLoginStatusListenerRaveLoginStatus p0, RaveException p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']/method[@name='invalidSID' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("invalidSID", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetInvalidSID_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker, WellaVia")]
		void InvalidSID (IRaveCompletionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']/method[@name='mergeAccountWith' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("mergeAccountWith", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetMergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker, WellaVia")]
		void MergeAccountWith (string p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("onStart", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetOnStart_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker, WellaVia")]
		void OnStart (IRaveCompletionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']/method[@name='onUserUpdated' and count(parameter)=2 and parameter[1][@type='CO.Ravesocial.Sdk.Internal.Dao.User'] and parameter[2][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("onUserUpdated", "(Lco/ravesocial/sdk/internal/dao/User;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetOnUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker, WellaVia")]
		void OnUserUpdated (CO.Valmelia.Sdk.Internal.Dao.User p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']/method[@name='registerDeviceId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("registerDeviceId", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetRegisterDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker, WellaVia")]
		void RegisterDeviceId (string p0, IRaveCompletionListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']/method[@name='setLoginSystemRunListener' and count(parameter)=1 and parameter[1][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("setLoginSystemRunListener", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetSetLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreAuthenticationInvoker, WellaVia")]
		void SetLoginSystemRunListener (IRaveCompletionListener p0);
	}
}
