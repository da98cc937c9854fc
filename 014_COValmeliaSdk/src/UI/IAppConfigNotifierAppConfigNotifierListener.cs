/*
 * Binds the Java callback contract for config updates. One method reports a failed config sync
 * with an int and a string, and the other delivers a RaveApplicationConfiguration.
 */
using Android.Runtime;
using CO.Valmelia.Sdk.Internal;

namespace CO.Valmelia.Sdk.UI {
    [Register("co/valmelia/sdk/ui/IAppConfigNotifier$AppConfigNotifierListener", "", "CO.Valmelia.Sdk.UI.IAppConfigNotifierAppConfigNotifierListenerInvoker")]
    public interface IAppConfigNotifierAppConfigNotifierListener : IJavaObject, System.IDisposable {
        [Register("configSyncFail", "(ILjava/lang/String;)V", "GetConfigSyncFail_ILjava_lang_String_Handler:CO.Valmelia.Sdk.UI.IAppConfigNotifierAppConfigNotifierListenerInvoker, ValmeLia")]
        void ConfigSyncFail(int p0,string p1);
        [Register("onUpdateApplicationConfig", "(Lco/valmelia/sdk/internal/RaveApplicationConfiguration;)V", "GetOnUpdateApplicationConfig_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_Handler:CO.Valmelia.Sdk.UI.IAppConfigNotifierAppConfigNotifierListenerInvoker, ValmeLia")]
        void OnUpdateApplicationConfig(RaveApplicationConfiguration p0);
    }
}
