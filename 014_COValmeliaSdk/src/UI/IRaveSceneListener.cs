/*
 * Binds the Java RaveSceneListener callback, whose one method passes a Java boolean (Z) and a
 * RaveException.
 */
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI {
    [Register("co/valmelia/sdk/ui/RaveSceneListener", "", "CO.Valmelia.Sdk.UI.IRaveSceneListenerInvoker")]
    public interface IRaveSceneListener : IJavaObject, System.IDisposable {
        [Register("onSceneComplete", "(ZLco/valmelia/sdk/RaveException;)V", "GetOnSceneComplete_ZLco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.UI.IRaveSceneListenerInvoker, ValmeLia")]
        void OnSceneComplete(bool p0,RaveException p1);
    }
}
