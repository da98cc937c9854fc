// Stand-in for Xamarin.Facebook.Share.Widget.ShareDialog (Facebook SDK): there is no Facebook app
// here, so a share shown is cancelled at once (the registered callback's OnCancel).
using System;
using Android.App;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Widget
{
	[Register ("com/facebook/share/widget/ShareDialog", DoNotGenerateAcw = true)]
	public class ShareDialog : Java.Lang.Object
	{
		IJavaObject callback;

		protected ShareDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ShareDialog (Activity activity) { }

		public void RegisterCallback (IJavaObject callbackManager, IJavaObject callback)
		{
			this.callback = callback;
		}

		public void Show (Java.Lang.Object content)
		{
			callback?.GetType ().GetMethod ("OnCancel", Type.EmptyTypes)?.Invoke (callback, null);
		}
	}
}
