/*
 * Binds the Java upload photo scene callback, whose single method receives two booleans and a
 * RaveException.
 */
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI.Scenes {
    [Register("co/valmelia/sdk/ui/scenes/UploadPhotoSceneListener", "", "CO.Valmelia.Sdk.UI.Scenes.IUploadPhotoSceneListenerInvoker")]
    public interface IUploadPhotoSceneListener : IJavaObject, System.IDisposable {
        /// <summary>
        /// Same JNI signature as the account info and create account listeners, but bound through
        /// its own invoker.
        /// </summary>
        [Register("onSceneComplete", "(ZZLco/valmelia/sdk/RaveException;)V", "GetOnSceneComplete_ZZLco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.UI.Scenes.IUploadPhotoSceneListenerInvoker, ValmeLia")]
        void OnSceneComplete(bool p0,bool p1,RaveException p2);
    }
}
