// Xamarin.Facebook.CallbackManagerFactory (Facebook SDK), missing from this binding; it sits beside
// ICallbackManager, which it returns. No Facebook activity ever returns a result here, so the
// manager it makes handles none.
using System;
using Android.Runtime;

namespace Xamarin.Facebook
{
	[Register ("com/facebook/CallbackManager$Factory", DoNotGenerateAcw = true)]
	public class CallbackManagerFactory : Java.Lang.Object
	{
		protected CallbackManagerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static ICallbackManager Create ()
		{
			return new CallbackManager ();
		}

		class CallbackManager : Java.Lang.Object, ICallbackManager
		{
			public bool OnActivityResult (int requestCode, int resultCode, Android.Content.Intent data)
			{
				return false;
			}
		}
	}
}
