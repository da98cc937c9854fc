using Android.Runtime;
using Java.Interop;


using Android.Content;

namespace Xamarin.Facebook {
	/// <java-name>
	/// com/facebook/CallbackManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/CallbackManager", "", "Xamarin.Facebook.ICallbackManagerInvoker")]
	public partial interface ICallbackManager : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// onActivityResult
		/// </java-name>
		[global::Android.Runtime.Register ("onActivityResult", "(IILandroid/content/Intent;)Z", "GetOnActivityResult_IILandroid_content_Intent_Handler:Xamarin.Facebook.ICallbackManagerInvoker, TalriTia")]
		bool OnActivityResult (int p0, int p1, global::Android.Content.Intent p2);
	}
}
