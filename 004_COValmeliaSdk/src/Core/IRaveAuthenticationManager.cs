/*
 * Exposes a Java authentication manager object to .NET: each property getter and method carries a
 * Register attribute that ties it to a Java method name and JNI signature, so a call on a wrapped
 * instance is routed to that Java method. Most operations return void and take a listener, so
 * their outcome reaches the caller through that listener rather than a return value. The policy
 * and listener interfaces in the following files are the argument types here: policies are
 * installed globally through the SetDefault methods or per name through the matching For methods.
 * Parameters are named p0, p1, so their meaning has to be read from the types and signatures.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
    /// <summary>
    /// The third Register argument names the Invoker type used to wrap a Java object implementing
    /// this interface when it reaches .NET; the first must match the Java class path exactly, with
    /// $ separating nested Java types, as in the member signatures below.
    /// </summary>
    [global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager", "", "CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker")]
    public interface IRaveAuthenticationManager : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

		/// <summary>
		/// Read-only: getCALState takes no arguments and returns a nested Java type, surfaced here
		/// as RaveAuthenticationManagerRaveCALState; SetCALOptOut below is a separate boolean
		/// setter with signature (Z)V.
		/// </summary>
		RaveAuthenticationManagerRaveCALState CALState {
			[global::Android.Runtime.Register ("getCALState", "()Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveCALState;", "GetGetCALStateHandler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")] get;
		}

		/// <summary>
		/// The Java getter returns a raw java.util.Collection, so the element type is lost and
		/// items surface as object; callers must cast each element to the type they expect.
		/// </summary>
		global::System.Collections.Generic.ICollection<object> ConnectPlugins {
			// The connector string ends with WellaVia, the assembly that holds the Invoker.
			// Changing the assembly name requires updating every connector string in these files.
			[global::Android.Runtime.Register ("getConnectPlugins", "()Ljava/util/Collection;", "GetGetConnectPluginsHandler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")] get;
		}

		/// <summary>
		/// The signature takes one listener and ends in V (void), so any result of the check can
		/// only arrive through p0.
		/// </summary>
		[global::Android.Runtime.Register ("checkCrossAppLogin", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetCheckCrossAppLogin_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void CheckCrossAppLogin (global::CO.Valmelia.Sdk.IRaveCompletionListener p0);

		/// <summary>
		/// p0 is a string key and p1 the readiness listener, whose OnComplete(bool, RaveException)
		/// reports the answer; LastKnownReadinessOf below is the synchronous counterpart returning
		/// a boolean (JNI Z) for a string key.
		/// </summary>
		[global::Android.Runtime.Register ("checkReadinessOf", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveReadinessListener;)V", "GetCheckReadinessOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void CheckReadinessOf (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p1);

		/// <summary>
		/// The two ConnectTo overloads share the Java name connectTo and are told apart only by
		/// their JNI signatures and connector names, so adding or reordering a parameter means
		/// updating both strings in that overload's attribute.
		/// </summary>
		[global::Android.Runtime.Register ("connectTo", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void ConnectTo (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1);

		/// <summary>
		/// Same as the two-argument form but with a conflict resolution policy between the name and
		/// the listener, matching the Java parameter order; SetConflictResolutionPolicyFor and
		/// SetDefaultConflictResolutionPolicy below install the same policy type beyond a single
		/// call.
		/// </summary>
		[global::Android.Runtime.Register ("connectTo", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void ConnectTo (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2);

		[global::Android.Runtime.Register ("disconnectFrom", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetDisconnectFrom_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void DisconnectFrom (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1);

		/// <summary>
		/// FetchConnectStateOf and FetchThirdPartyInfo take the same argument types and the same
		/// listener, whose OnComplete carries a boolean, a string and an exception; only the Java
		/// method they map to differs.
		/// </summary>
		[global::Android.Runtime.Register ("fetchConnectStateOf", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;)V", "GetFetchConnectStateOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void FetchConnectStateOf (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p1);

		[global::Android.Runtime.Register ("fetchThirdPartyInfo", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;)V", "GetFetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void FetchThirdPartyInfo (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p1);

		/// <summary>
		/// Same argument shape as the two-argument ConnectTo, but mapped to a separate Java method,
		/// forceConnectTo.
		/// </summary>
		[global::Android.Runtime.Register ("forceConnectTo", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetForceConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void ForceConnectTo (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1);

		/// <summary>
		/// Returns Java.Lang.Object because the Java method returns java.lang.Object; the caller
		/// must convert it, for example with JavaCast, to the plugin interface it expects.
		/// </summary>
		[global::Android.Runtime.Register ("getConnectPlugin", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetConnectPlugin_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		global::Java.Lang.Object GetConnectPlugin (string p0);

		/// <summary>
		/// Synchronous: the JNI signature returns a String, so the token comes back directly rather
		/// than through a listener; the overload below adds a RaveConnectPluginRaveTokenType to
		/// choose which token is read.
		/// </summary>
		[global::Android.Runtime.Register ("getCurrentTokenFrom", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCurrentTokenFrom_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		string GetCurrentTokenFrom (string p0);

		[global::Android.Runtime.Register ("getCurrentTokenFrom", "(Ljava/lang/String;Lco/ravesocial/sdk/connect/RaveConnectPlugin$RaveTokenType;)Ljava/lang/String;", "GetGetCurrentTokenFrom_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		string GetCurrentTokenFrom (string p0, global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType p1);

		[global::Android.Runtime.Register ("lastKnownReadinessOf", "(Ljava/lang/String;)Z", "GetLastKnownReadinessOf_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		bool LastKnownReadinessOf (string p0);

		[global::Android.Runtime.Register ("logOut", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetLogOut_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void LogOut (global::CO.Valmelia.Sdk.IRaveCompletionListener p0);

		[global::Android.Runtime.Register ("loginAsGuest", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetLoginAsGuest_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void LoginAsGuest (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1);

		[global::Android.Runtime.Register ("loginWith", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetLoginWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void LoginWith (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1);

		/// <summary>
		/// Two overloads register a plugin: this one hands over a plugin object, the next passes
		/// only a string; both map to registerConnectPlugin and differ by signature alone.
		/// </summary>
		[global::Android.Runtime.Register ("registerConnectPlugin", "(Lco/ravesocial/sdk/connect/RaveConnectPlugin;)V", "GetRegisterConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void RegisterConnectPlugin (global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0);

		[global::Android.Runtime.Register ("registerConnectPlugin", "(Ljava/lang/String;)V", "GetRegisterConnectPlugin_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void RegisterConnectPlugin (string p0);

		[global::Android.Runtime.Register ("setCALOptOut", "(Z)V", "GetSetCALOptOut_ZHandler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void SetCALOptOut (bool p0);

		/// <summary>
		/// Per-name setters ending in For take the string first and the policy second, while the
		/// SetDefault methods take the policy alone; each policy family here (conflict resolution,
		/// disconnect, invalid token, token import) has one of each.
		/// </summary>
		[global::Android.Runtime.Register ("setConflictResolutionPolicyFor", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;)V", "GetSetConflictResolutionPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void SetConflictResolutionPolicyFor (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p1);

		[global::Android.Runtime.Register ("setDefaultConflictResolutionPolicy", "(Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;)V", "GetSetDefaultConflictResolutionPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void SetDefaultConflictResolutionPolicy (global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p0);

		[global::Android.Runtime.Register ("setDefaultDisconnectPolicy", "(Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveDisconnectPolicy;)V", "GetSetDefaultDisconnectPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void SetDefaultDisconnectPolicy (global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy p0);

		[global::Android.Runtime.Register ("setDefaultInvalidTokenPolicy", "(Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveInvalidTokenPolicy;)V", "GetSetDefaultInvalidTokenPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void SetDefaultInvalidTokenPolicy (global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy p0);

		[global::Android.Runtime.Register ("setDefaultTokenImportPolicy", "(Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveTokenImportPolicy;)V", "GetSetDefaultTokenImportPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void SetDefaultTokenImportPolicy (global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy p0);

		[global::Android.Runtime.Register ("setDisconnectPolicyFor", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveDisconnectPolicy;)V", "GetSetDisconnectPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void SetDisconnectPolicyFor (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy p1);

		[global::Android.Runtime.Register ("setInvalidTokenPolicyFor", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveInvalidTokenPolicy;)V", "GetSetInvalidTokenPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void SetInvalidTokenPolicyFor (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy p1);

		/// <summary>
		/// Takes a listener from the Login namespace, unlike the other listeners in this interface,
		/// which come from Core or the root namespace.
		/// </summary>
		[global::Android.Runtime.Register ("setLoginStatusListener", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener;)V", "GetSetLoginStatusListener_Lco_ravesocial_sdk_login_RaveLoginStatusListener_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void SetLoginStatusListener (global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener p0);

		[global::Android.Runtime.Register ("setTokenImportPolicyFor", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveTokenImportPolicy;)V", "GetSetTokenImportPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void SetTokenImportPolicyFor (string p0, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy p1);

		/// <summary>
		/// Both arguments are strings, signature (Ljava/lang/String;Ljava/lang/String;)V, so
		/// swapping p0 and p1 still compiles but changes what the Java method receives.
		/// </summary>
		[global::Android.Runtime.Register ("useTokenForRaveUpgradeWith", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUseTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveAuthenticationManagerInvoker, WellaVia")]
		void UseTokenForRaveUpgradeWith (string p0, string p1);

}
}
