/*
 * Binds a Java toast display with two methods, each taking a Context and a message string and
 * returning void.
 */
using Android.Content;
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI {
    [Register("co/valmelia/sdk/ui/RaveToastDisplay", "", "CO.Valmelia.Sdk.UI.IRaveToastDisplayInvoker")]
    public interface IRaveToastDisplay : IJavaObject, System.IDisposable {
        [Register("showToast", "(Landroid/content/Context;Ljava/lang/String;)V", "GetShowToast_Landroid_content_Context_Ljava_lang_String_Handler:CO.Valmelia.Sdk.UI.IRaveToastDisplayInvoker, ValmeLia")]
        void ShowToast(Context p0,string p1);
        /// <summary>
        /// The JNI signature is the same as for showToast, so only the Java method name and the
        /// handler name tell the two apart.
        /// </summary>
        [Register("showWelcomeUserToast", "(Landroid/content/Context;Ljava/lang/String;)V", "GetShowWelcomeUserToast_Landroid_content_Context_Ljava_lang_String_Handler:CO.Valmelia.Sdk.UI.IRaveToastDisplayInvoker, ValmeLia")]
        void ShowWelcomeUserToast(Context p0,string p1);
    }
}
