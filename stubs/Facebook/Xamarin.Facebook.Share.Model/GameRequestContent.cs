// Stand-in for Xamarin.Facebook.Share.Model.GameRequestContent (Facebook SDK): what a game request
// says and to whom.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Model
{
	[Register ("com/facebook/share/model/GameRequestContent", DoNotGenerateAcw = true)]
	public sealed class GameRequestContent : Java.Lang.Object
	{
		public string Message { get; private set; }
		public string Data { get; private set; }
		public IList<string> Recipients { get; private set; }

		[Register ("com/facebook/share/model/GameRequestContent$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly GameRequestContent content = new GameRequestContent ();

			public Builder SetMessage (string message) { content.Message = message; return this; }
			public Builder SetData (string data) { content.Data = data; return this; }
			public Builder SetRecipients (IList<string> recipients) { content.Recipients = recipients; return this; }
			public Builder SetTo (string to) { content.Recipients = new List<string> { to }; return this; }
			/// <summary>
			/// Every call yields the same instance, so later setter calls alter content already
			/// built, while the SDK creates a fresh object per build.
			/// </summary>
			public GameRequestContent Build () { return content; }
		}
	}
}
