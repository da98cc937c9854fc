// Stand-in for Xamarin.Facebook.ICallbackManager (Facebook SDK): routes activity results to the
// SDK's callbacks.
using System;
using Android.Runtime;

namespace Xamarin.Facebook
{
	[Register ("com/facebook/CallbackManager", "", "Xamarin.Facebook.ICallbackManagerInvoker")]
	public interface ICallbackManager : IJavaObject, IDisposable
	{
		bool OnActivityResult (int requestCode, int resultCode, Android.Content.Intent data);
	}
}
