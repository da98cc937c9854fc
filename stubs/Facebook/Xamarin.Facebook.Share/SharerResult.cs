// Stand-in for Xamarin.Facebook.Share.SharerResult (Facebook SDK): the result of a share.
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share
{
	[Register ("com/facebook/share/Sharer$Result", DoNotGenerateAcw = true)]
	public sealed class SharerResult : Java.Lang.Object
	{
		public string PostId { get; }
	}
}
