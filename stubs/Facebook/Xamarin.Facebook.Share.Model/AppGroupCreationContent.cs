// Stand-in for Xamarin.Facebook.Share.Model.AppGroupCreationContent (Facebook SDK): there is no Android here.
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Model
{
	[Register ("com/facebook/share/model/AppGroupCreationContent", DoNotGenerateAcw = true)]
	public class AppGroupCreationContent : Java.Lang.Object
	{
		protected AppGroupCreationContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
