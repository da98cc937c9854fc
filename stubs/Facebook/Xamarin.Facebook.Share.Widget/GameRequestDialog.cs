// Stand-in for Xamarin.Facebook.Share.Widget.GameRequestDialog (Facebook SDK): there is no Facebook
// app here, so a request shown is cancelled at once (the registered callback's OnCancel).
using System;
using Android.App;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Widget
{
	[Register ("com/facebook/share/widget/GameRequestDialog", DoNotGenerateAcw = true)]
	public class GameRequestDialog : Java.Lang.Object
	{
		IJavaObject callback;

		protected GameRequestDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public GameRequestDialog (Activity activity) { }

		public void RegisterCallback (IJavaObject callbackManager, IJavaObject callback)
		{
			this.callback = callback;
		}

		public void Show (Java.Lang.Object content)
		{
			callback?.GetType ().GetMethod ("OnCancel", Type.EmptyTypes)?.Invoke (callback, null);
		}

		[Register ("com/facebook/share/widget/GameRequestDialog$Result", DoNotGenerateAcw = true)]
		public sealed class Result : Java.Lang.Object
		{
			public string RequestId { get; }
		}
	}
}
