/*
 * Binds a Java policy interface that receives conflicts raised while connecting a plugin, along
 * with a callback for signalling that handling is finished.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy", "", "CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicyInvoker")]
    public interface IRaveAuthenticationManagerRaveConflictResolutionPolicy : IJavaObject, IDisposable
    {
        /// <summary>
        /// Gets the plugin key, a ConflictType nested in the Java policy type, a RaveException and
        /// the callback; IRaveAuthenticationManager accepts this policy in ConnectTo and in both
        /// conflict-resolution setters.
        /// </summary>
        [Register("onConnectConflict", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;Lco/valmelia/sdk/RaveException;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionCallback;)V", "GetOnConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicyInvoker, ValmeLia")]
        void OnConnectConflict(string pluginKey, RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType conflictType, RaveException exception, IRaveAuthenticationManagerRaveConflictResolutionCallback callback);
    }
}
