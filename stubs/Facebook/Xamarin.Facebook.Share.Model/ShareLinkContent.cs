// Stand-in for Xamarin.Facebook.Share.Model.ShareLinkContent (Facebook SDK): a link to share.
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Model
{
	[Register ("com/facebook/share/model/ShareLinkContent", DoNotGenerateAcw = true)]
	public sealed class ShareLinkContent : Java.Lang.Object
	{
		public Android.Net.Uri ContentUrl { get; private set; }

		[Register ("com/facebook/share/model/ShareLinkContent$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly ShareLinkContent content = new ShareLinkContent ();

			public Builder SetContentUrl (Android.Net.Uri url) { content.ContentUrl = url; return this; }
			/// <summary>
			/// Returns the single shared instance, while the SDK's build creates a new
			/// ShareLinkContent each time.
			/// </summary>
			public ShareLinkContent Build () { return content; }
		}
	}
}
