/*
 * Binds the Java account info scene callback; its (ZZLco/valmelia/sdk/RaveException;)V signature
 * delivers two booleans and a RaveException.
 */
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI.Scenes {
    [Register("co/valmelia/sdk/ui/scenes/AccountInfoSceneListener", "", "CO.Valmelia.Sdk.UI.Scenes.IAccountInfoSceneListenerInvoker")]
    public interface IAccountInfoSceneListener : IJavaObject, System.IDisposable {
        [Register("onSceneComplete", "(ZZLco/valmelia/sdk/RaveException;)V", "GetOnSceneComplete_ZZLco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.UI.Scenes.IAccountInfoSceneListenerInvoker, ValmeLia")]
        void OnSceneComplete(bool p0,bool p1,RaveException p2);
    }
}
