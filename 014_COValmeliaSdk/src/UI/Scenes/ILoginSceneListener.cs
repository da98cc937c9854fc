/*
 * Binds the Java login scene callback, whose single method carries more values than any other
 * scene listener here.
 */
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI.Scenes {
    /// <summary>
    /// Responsible for listening to the login scene result.
    /// </summary>
    [Register("co/valmelia/sdk/ui/scenes/LoginSceneListener", "", "CO.Valmelia.Sdk.UI.Scenes.ILoginSceneListenerInvoker")]
    public interface ILoginSceneListener : IJavaObject, System.IDisposable {
        /// <summary>
        /// The signature (ZZLjava/lang/String;ZL...RaveException;)V yields bool, bool, string,
        /// bool, RaveException, so p0 through p4 map to those in order.
        /// </summary>
        [Register("onSceneComplete", "(ZZLjava/lang/String;ZLco/valmelia/sdk/RaveException;)V", "GetOnSceneComplete_ZZLjava_lang_String_ZLco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.UI.Scenes.ILoginSceneListenerInvoker, ValmeLia")]
        void OnSceneComplete(bool p0,bool p1,string p2,bool p3,RaveException p4);
    }
}
