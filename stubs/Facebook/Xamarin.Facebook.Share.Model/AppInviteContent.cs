// Stand-in for Xamarin.Facebook.Share.Model.AppInviteContent (Facebook SDK): there is no Android here.
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Model
{
	[Register ("com/facebook/share/model/AppInviteContent", DoNotGenerateAcw = true)]
	public class AppInviteContent : Java.Lang.Object
	{
		protected AppInviteContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
