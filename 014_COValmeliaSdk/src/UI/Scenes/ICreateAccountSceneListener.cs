/*
 * Binds the Java create account scene callback. Its single method takes two booleans and a
 * RaveException, the same shape as the account info listener.
 */
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI.Scenes {
    /// <summary>
    /// Responsible for listening to the create account scene result.
    /// </summary>
    [Register("co/valmelia/sdk/ui/scenes/CreateAccountSceneListener", "", "CO.Valmelia.Sdk.UI.Scenes.ICreateAccountSceneListenerInvoker")]
    public interface ICreateAccountSceneListener : IJavaObject, System.IDisposable {
        /// <summary>
        /// The handler is resolved in ICreateAccountSceneListenerInvoker, not in another listener's
        /// invoker, even though the signatures match.
        /// </summary>
        [Register("onSceneComplete", "(ZZLco/valmelia/sdk/RaveException;)V", "GetOnSceneComplete_ZZLco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.UI.Scenes.ICreateAccountSceneListenerInvoker, ValmeLia")]
        void OnSceneComplete(bool p0,bool p1,RaveException p2);
    }
}
