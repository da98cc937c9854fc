// Stand-in for Xamarin.Facebook.Share.Model.ShareOpenGraphContent (Facebook SDK): an Open Graph
// story to share.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Model
{
	[Register ("com/facebook/share/model/ShareOpenGraphContent", DoNotGenerateAcw = true)]
	public sealed class ShareOpenGraphContent : Java.Lang.Object
	{
		public string PreviewPropertyName { get; private set; }
		public ShareOpenGraphAction Action { get; private set; }
		public IList<string> PeopleIds { get; private set; }

		[Register ("com/facebook/share/model/ShareOpenGraphContent$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly ShareOpenGraphContent content = new ShareOpenGraphContent ();

			public Builder SetPreviewPropertyName (string name) { content.PreviewPropertyName = name; return this; }
			public Builder SetAction (ShareOpenGraphAction action) { content.Action = action; return this; }
			public Builder SetPeopleIds (IList<string> peopleIds) { content.PeopleIds = peopleIds; return this; }
			/// <summary>
			/// Every call returns this one shared object, so later setters still modify it, while
			/// the SDK constructs a new content object per build.
			/// </summary>
			public ShareOpenGraphContent Build () { return content; }
		}
	}
}
