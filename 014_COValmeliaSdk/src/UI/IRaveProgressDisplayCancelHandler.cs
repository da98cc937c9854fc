/*
 * Binds the single-method Java CancelHandler that IRaveProgressDisplay.Show receives; OnCancel
 * takes no arguments and returns nothing.
 */
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI {
    [Register("co/valmelia/sdk/ui/RaveProgressDisplay$CancelHandler", "", "CO.Valmelia.Sdk.UI.IRaveProgressDisplayCancelHandlerInvoker")]
    public interface IRaveProgressDisplayCancelHandler : IJavaObject, System.IDisposable {
        [Register("onCancel", "()V", "GetOnCancelHandler:CO.Valmelia.Sdk.UI.IRaveProgressDisplayCancelHandlerInvoker, ValmeLia")]
        void OnCancel();
    }
}
