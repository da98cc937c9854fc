/*
 * Binds a Java token-import policy, which IRaveAuthenticationManager installs per plugin key or as
 * the default, with a boolean query and a follow-up action.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register("co/valmelia/sdk/core/RaveAuthenticationManager$RaveTokenImportPolicy", "", "CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicyInvoker")]
    public interface IRaveAuthenticationManagerRaveTokenImportPolicy : IJavaObject, IDisposable
    {
        /// <summary>
        /// Returns void and reports through an IRaveCompletionListener, whereas ShouldImportToken
        /// returns its boolean answer directly, as the Z return in its descriptor shows.
        /// </summary>
        [Register("performPostImportAction", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetPerformPostImportAction_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicyInvoker, ValmeLia")]
        void PerformPostImportAction(string pluginKey, IRaveCompletionListener listener);

        [Register("shouldImportToken", "(Ljava/lang/String;)Z", "GetShouldImportToken_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicyInvoker, ValmeLia")]
        bool ShouldImportToken(string pluginKey);
    }
}
