using Android.Content;
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI {
    /// <summary>
    /// Interface for listening to results returned from the modal pages.
    /// </summary>
    [Register("co/valmelia/sdk/ui/ProxyResultListener", "", "CO.Valmelia.Sdk.UI.IProxyResultListenerInvoker")]
    public interface IProxyResultListener : IJavaObject, System.IDisposable {
        /// <summary>
        /// Mirrors Android's onActivityResult shape: two ints and an Intent, in that order.
        /// </summary>
        [Register("onActivityResult", "(IILandroid/content/Intent;)V", "GetOnActivityResult_IILandroid_content_Intent_Handler:CO.Valmelia.Sdk.UI.IProxyResultListenerInvoker, ValmeLia")]
        void OnActivityResult(int p0,int p1,Intent p2);
    }
}
