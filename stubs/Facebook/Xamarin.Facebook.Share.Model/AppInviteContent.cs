// Stand-in for Xamarin.Facebook.Share.Model.AppInviteContent (Facebook SDK): there is no Android here.
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Model
{
	[Register ("com/facebook/share/model/AppInviteContent", DoNotGenerateAcw = true)]
	public class AppInviteContent : Java.Lang.Object
	{
		protected AppInviteContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		AppInviteContent () { }

		public string ApplinkUrl { get; private set; }

		[Register ("com/facebook/share/model/AppInviteContent$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly AppInviteContent content = new AppInviteContent ();

			public Builder SetApplinkUrl (string url) { content.ApplinkUrl = url; return this; }
			/// <summary>
			/// Returns one shared object that later setters still change, while the SDK's build
			/// makes a new one each call.
			/// </summary>
			public AppInviteContent Build () { return content; }
		}
	}
}
