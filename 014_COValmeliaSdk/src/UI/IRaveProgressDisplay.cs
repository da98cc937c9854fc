/*
 * Binds a Java progress display that is opened with Show, taking a message and a cancel handler.
 * Its text is changed through SetMessage and it is closed with Dismiss.
 */
using Android.Runtime;
using Java.Lang;

namespace CO.Valmelia.Sdk.UI {
    [Register("co/valmelia/sdk/ui/RaveProgressDisplay", "", "CO.Valmelia.Sdk.UI.IRaveProgressDisplayInvoker")]
    public interface IRaveProgressDisplay : IJavaObject, System.IDisposable {
        [Register("dismiss", "()V", "GetDismissHandler:CO.Valmelia.Sdk.UI.IRaveProgressDisplayInvoker, ValmeLia")]
        void Dismiss();
        /// <summary>
        /// The parameter is ICharSequence because the Java side takes CharSequence; a
        /// Java.Lang.String can be passed here.
        /// </summary>
        [Register("setMessage", "(Ljava/lang/CharSequence;)V", "GetSetMessage_Ljava_lang_CharSequence_Handler:CO.Valmelia.Sdk.UI.IRaveProgressDisplayInvoker, ValmeLia")]
        void SetMessage(ICharSequence p0);
        /// <summary>
        /// The second argument is the nested Java CancelHandler, bound as
        /// IRaveProgressDisplayCancelHandler.
        /// </summary>
        [Register("show", "(Ljava/lang/CharSequence;Lco/valmelia/sdk/ui/RaveProgressDisplay$CancelHandler;)V", "GetShow_Ljava_lang_CharSequence_Lco_valmelia_sdk_ui_RaveProgressDisplay_CancelHandler_Handler:CO.Valmelia.Sdk.UI.IRaveProgressDisplayInvoker, ValmeLia")]
        void Show(ICharSequence p0,IRaveProgressDisplayCancelHandler p1);
    }
}
