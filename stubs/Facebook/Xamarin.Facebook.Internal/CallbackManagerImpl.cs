// Stand-in for Xamarin.Facebook.Internal.CallbackManagerImpl (Facebook SDK): there is no Android here.
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	[Register ("com/facebook/internal/CallbackManagerImpl", DoNotGenerateAcw = true)]
	public class CallbackManagerImpl : Java.Lang.Object
	{
		protected CallbackManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
