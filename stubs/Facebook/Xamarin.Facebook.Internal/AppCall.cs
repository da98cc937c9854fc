// Stand-in for Xamarin.Facebook.Internal.AppCall (Facebook SDK): there is no Android here.
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Internal
{
	[Register ("com/facebook/internal/AppCall", DoNotGenerateAcw = true)]
	public class AppCall : Java.Lang.Object
	{
		protected AppCall (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
