/*
 * Declares the C# view of a Java authentication manager: logging in and out, connecting and
 * disconnecting plugins, reading tokens and readiness, and installing policies and listeners.
 * Plugins are named by a string key, which many methods take as their first argument. Operations
 * that take a listener return void and report through it, while GetCurrentTokenFrom,
 * LastKnownReadinessOf and GetConnectPlugin return values directly. Conflict-resolution,
 * disconnect, invalid-token and token-import policies each have a per-key setter and a default
 * setter; the merge policy has only one setter.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register("co/valmelia/sdk/core/RaveAuthenticationManager", "", "CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker")]
    public interface IRaveAuthenticationManager : IJavaObject, IDisposable
    {
        /// <summary>
        /// Read-only; the value is a RaveAuthenticationManagerRaveCALState, bound to the Java
        /// nested type RaveAuthenticationManager$RaveCALState.
        /// </summary>
        RaveAuthenticationManagerRaveCALState CALState
        {
            [Register("getCALState", "()Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;", "GetGetCALStateHandler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
            get;
        }

        /// <summary>
        /// The Java getter returns an untyped java.util.Collection, so elements arrive as object
        /// and callers must convert them to a concrete type themselves.
        /// </summary>
        ICollection<object> ConnectPlugins
        {
            [Register("getConnectPlugins", "()Ljava/util/Collection;", "GetGetConnectPluginsHandler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
            get;
        }

        /// <summary>
        /// Takes no plugin key; the outcome arrives through IRaveCompletionListener, which is bound
        /// to co/valmelia/sdk rather than the core package.
        /// </summary>
        [Register("checkCrossAppLogin", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetCheckCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void CheckCrossAppLogin(IRaveCompletionListener listener);

        /// <summary>
        /// Reports readiness through a listener, whereas LastKnownReadinessOf returns a boolean
        /// straight from the Java call.
        /// </summary>
        [Register("checkReadinessOf", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;)V", "GetCheckReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void CheckReadinessOf(string pluginKey, IRaveAuthenticationManagerRaveReadinessListener listener);

        /// <summary>
        /// Both ConnectTo overloads map to the Java connectTo method, and their JNI descriptors are
        /// what tell the two apart.
        /// </summary>
        [Register("connectTo", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void ConnectTo(string pluginKey, IRaveCompletionListener listener);

        /// <summary>
        /// Passes a conflict-resolution policy with this single call, unlike
        /// SetConflictResolutionPolicyFor, which stores a policy per key and takes no listener.
        /// </summary>
        [Register("connectTo", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetConnectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void ConnectTo(string pluginKey, IRaveAuthenticationManagerRaveConflictResolutionPolicy policy, IRaveCompletionListener listener);

        /// <summary>
        /// Same key-plus-completion-listener shape as the two-argument ConnectTo, bound to the Java
        /// disconnectFrom method.
        /// </summary>
        [Register("disconnectFrom", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetDisconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void DisconnectFrom(string pluginKey, IRaveCompletionListener listener);

        /// <summary>
        /// Results reach an IRaveAuthenticationManagerRaveConnectStateListener as a connected flag,
        /// a user id and a RaveException.
        /// </summary>
        [Register("fetchConnectStateOf", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;)V", "GetFetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void FetchConnectStateOf(string pluginKey, IRaveAuthenticationManagerRaveConnectStateListener listener);

        /// <summary>
        /// Has exactly the same parameters and listener type as FetchConnectStateOf and differs
        /// only in the Java method it binds to.
        /// </summary>
        [Register("fetchThirdPartyInfo", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;)V", "GetFetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void FetchThirdPartyInfo(string pluginKey, IRaveAuthenticationManagerRaveConnectStateListener listener);

        /// <summary>
        /// Same shape as the two-argument ConnectTo but bound to a distinct Java method,
        /// forceConnectTo.
        /// </summary>
        [Register("forceConnectTo", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetForceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void ForceConnectTo(string pluginKey, IRaveCompletionListener listener);

        /// <summary>
        /// The descriptor returns java.lang.Object, so the plugin comes back as Java.Lang.Object
        /// rather than IRaveConnectPlugin and must be converted by the caller.
        /// </summary>
        [Register("getConnectPlugin", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetConnectPlugin_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        Java.Lang.Object GetConnectPlugin(string pluginKey);

        /// <summary>
        /// Returns the token string directly from Java instead of through a listener.
        /// </summary>
        [Register("getCurrentTokenFrom", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCurrentTokenFrom_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        string GetCurrentTokenFrom(string pluginKey);

        /// <summary>
        /// This overload adds a RaveConnectPluginRaveTokenType from the Connect namespace, matching
        /// the Java nested type RaveConnectPlugin$RaveTokenType.
        /// </summary>
        [Register("getCurrentTokenFrom", "(Ljava/lang/String;Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;)Ljava/lang/String;", "GetGetCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        string GetCurrentTokenFrom(string pluginKey, CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType tokenType);

        /// <summary>
        /// The Z return in the descriptor surfaces as bool; compare CheckReadinessOf, which reports
        /// through a listener.
        /// </summary>
        [Register("lastKnownReadinessOf", "(Ljava/lang/String;)Z", "GetLastKnownReadinessOf_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        bool LastKnownReadinessOf(string pluginKey);

        /// <summary>
        /// Takes only a completion listener and no plugin key.
        /// </summary>
        [Register("logOut", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetLogOut_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void LogOut(IRaveCompletionListener listener);

        /// <summary>
        /// Takes an identifier string rather than a plugin key, unlike LoginWith.
        /// </summary>
        [Register("loginAsGuest", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetLoginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void LoginAsGuest(string identifier, IRaveCompletionListener listener);

        /// <summary>
        /// The first argument is a plugin key, which LoginAsGuest does not take.
        /// </summary>
        [Register("loginWith", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetLoginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void LoginWith(string pluginKey, IRaveCompletionListener listener);

        /// <summary>
        /// Registers a plugin object; the string overload below maps to the same Java method name
        /// and is told apart by its descriptor.
        /// </summary>
        [Register("registerConnectPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;)V", "GetRegisterConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void RegisterConnectPlugin(CO.Valmelia.Sdk.Connect.IRaveConnectPlugin plugin);

        /// <summary>
        /// Registers by a plugin name string instead of an IRaveConnectPlugin instance.
        /// </summary>
        [Register("registerConnectPlugin", "(Ljava/lang/String;)V", "GetRegisterConnectPlugin_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void RegisterConnectPlugin(string pluginName);

        /// <summary>
        /// The (Z)V descriptor means a single Java boolean argument and no return value.
        /// </summary>
        [Register("setCALOptOut", "(Z)V", "GetSetCALOptOut_ZHandler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void SetCALOptOut(bool optOut);

        /// <summary>
        /// Per-key form of the conflict-resolution policy; SetDefaultConflictResolutionPolicy below
        /// is the form without a key.
        /// </summary>
        [Register("setConflictResolutionPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;)V", "GetSetConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void SetConflictResolutionPolicyFor(string pluginKey, IRaveAuthenticationManagerRaveConflictResolutionPolicy policy);

        /// <summary>
        /// Takes no plugin key, in contrast to SetConflictResolutionPolicyFor.
        /// </summary>
        [Register("setDefaultConflictResolutionPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;)V", "GetSetDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void SetDefaultConflictResolutionPolicy(IRaveAuthenticationManagerRaveConflictResolutionPolicy policy);

        /// <summary>
        /// Default disconnect policy; SetDisconnectPolicyFor is the per-key counterpart.
        /// </summary>
        [Register("setDefaultDisconnectPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectPolicy;)V", "GetSetDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void SetDefaultDisconnectPolicy(IRaveAuthenticationManagerRaveDisconnectPolicy policy);

        /// <summary>
        /// Default invalid-token policy; SetInvalidTokenPolicyFor is the per-key counterpart.
        /// </summary>
        [Register("setDefaultInvalidTokenPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenPolicy;)V", "GetSetDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void SetDefaultInvalidTokenPolicy(IRaveAuthenticationManagerRaveInvalidTokenPolicy policy);

        /// <summary>
        /// Default token-import policy; SetTokenImportPolicyFor is the per-key counterpart.
        /// </summary>
        [Register("setDefaultTokenImportPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveTokenImportPolicy;)V", "GetSetDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void SetDefaultTokenImportPolicy(IRaveAuthenticationManagerRaveTokenImportPolicy policy);

        /// <summary>
        /// Per-key disconnect policy setter with no listener, so it gives no completion report.
        /// </summary>
        [Register("setDisconnectPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectPolicy;)V", "GetSetDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void SetDisconnectPolicyFor(string pluginKey, IRaveAuthenticationManagerRaveDisconnectPolicy policy);

        /// <summary>
        /// Per-key invalid-token policy setter, paired with SetDefaultInvalidTokenPolicy.
        /// </summary>
        [Register("setInvalidTokenPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenPolicy;)V", "GetSetInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void SetInvalidTokenPolicyFor(string pluginKey, IRaveAuthenticationManagerRaveInvalidTokenPolicy policy);

        /// <summary>
        /// The listener type is CO.Valmelia.Sdk.Login.IRaveLoginStatusListener, bound to
        /// co/valmelia/sdk/login.
        /// </summary>
        [Register("setLoginStatusListener", "(Lco/valmelia/sdk/login/RaveLoginStatusListener;)V", "GetSetLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void SetLoginStatusListener(CO.Valmelia.Sdk.Login.IRaveLoginStatusListener listener);

        /// <summary>
        /// Unlike the other policies, the merge policy has no per-key setter, and its type
        /// RaveMergePolicy is a top-level core type rather than nested in
        /// RaveAuthenticationManager.
        /// </summary>
        [Register("setMergePolicy", "(Lco/valmelia/sdk/core/RaveMergePolicy;)V", "GetSetMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void SetMergePolicy(IRaveMergePolicy policy);

        /// <summary>
        /// Per-key token-import policy setter, paired with SetDefaultTokenImportPolicy.
        /// </summary>
        [Register("setTokenImportPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveTokenImportPolicy;)V", "GetSetTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void SetTokenImportPolicyFor(string pluginKey, IRaveAuthenticationManagerRaveTokenImportPolicy policy);

        /// <summary>
        /// Takes a plugin key and a token string and returns void without a listener, so no
        /// completion is reported through this call.
        /// </summary>
        [Register("useTokenForRaveUpgradeWith", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUseTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerInvoker, ValmeLia")]
        void UseTokenForRaveUpgradeWith(string pluginKey, string token);
    }
}
