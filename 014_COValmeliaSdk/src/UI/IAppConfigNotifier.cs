/*
 * Binds a Java notifier that lets callers add and remove config listeners, register and unregister
 * against a Context, and switch a notifier instance on or off. Each Register attribute gives the
 * Java method name, its JNI signature and the handler in the invoker that marshals the call.
 */
using Android.Content;
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI {
    /// <summary>
    /// Binds the Java interface co.valmelia.sdk.ui.IAppConfigNotifier; the third Register argument
    /// names the invoker class that wraps Java instances, so renaming that class breaks the
    /// binding.
    /// </summary>
    [Register("co/valmelia/sdk/ui/IAppConfigNotifier", "", "CO.Valmelia.Sdk.UI.IAppConfigNotifierInvoker")]
    public interface IAppConfigNotifier : IJavaObject, System.IDisposable {
        /// <summary>
        /// The handler string reads "method:Type, Assembly", so the runtime looks up this handler
        /// in the invoker class inside the ValmeLia assembly.
        /// </summary>
        [Register("addAppConfigNotifierListener", "(Lco/valmelia/sdk/ui/IAppConfigNotifier$AppConfigNotifierListener;)V", "GetAddAppConfigNotifierListener_Lco_valmelia_sdk_ui_IAppConfigNotifier_AppConfigNotifierListener_Handler:CO.Valmelia.Sdk.UI.IAppConfigNotifierInvoker, ValmeLia")]
        void AddAppConfigNotifierListener(IAppConfigNotifierAppConfigNotifierListener p0);
        /// <summary>
        /// In the signature (Landroid/content/Context;Z)V, Z is a Java boolean that arrives as p1,
        /// and V means void.
        /// </summary>
        [Register("enableAppConfigNotifierInstance", "(Landroid/content/Context;Z)V", "GetEnableAppConfigNotifierInstance_Landroid_content_Context_ZHandler:CO.Valmelia.Sdk.UI.IAppConfigNotifierInvoker, ValmeLia")]
        void EnableAppConfigNotifierInstance(Context p0,bool p1);
        /// <summary>
        /// Register and Unregister share the same Context-only signature and return nothing.
        /// </summary>
        [Register("register", "(Landroid/content/Context;)V", "GetRegister_Landroid_content_Context_Handler:CO.Valmelia.Sdk.UI.IAppConfigNotifierInvoker, ValmeLia")]
        void Register(Context p0);
        [Register("removeAppConfigNotifierListener", "(Lco/valmelia/sdk/ui/IAppConfigNotifier$AppConfigNotifierListener;)V", "GetRemoveAppConfigNotifierListener_Lco_valmelia_sdk_ui_IAppConfigNotifier_AppConfigNotifierListener_Handler:CO.Valmelia.Sdk.UI.IAppConfigNotifierInvoker, ValmeLia")]
        void RemoveAppConfigNotifierListener(IAppConfigNotifierAppConfigNotifierListener p0);
        /// <summary>
        /// Java names the method in lower case, so the C# name differs only in casing.
        /// </summary>
        [Register("unregister", "(Landroid/content/Context;)V", "GetUnregister_Landroid_content_Context_Handler:CO.Valmelia.Sdk.UI.IAppConfigNotifierInvoker, ValmeLia")]
        void Unregister(Context p0);
    }
}
