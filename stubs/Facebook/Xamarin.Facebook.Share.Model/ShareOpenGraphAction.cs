// Stand-in for Xamarin.Facebook.Share.Model.ShareOpenGraphAction (Facebook SDK): an Open Graph
// action and the objects it names.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Model
{
	[Register ("com/facebook/share/model/ShareOpenGraphAction", DoNotGenerateAcw = true)]
	public sealed class ShareOpenGraphAction : Java.Lang.Object
	{
		public string ActionType { get; private set; }
		public IDictionary<string, ShareOpenGraphObject> Objects { get; } = new Dictionary<string, ShareOpenGraphObject> ();

		[Register ("com/facebook/share/model/ShareOpenGraphAction$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly ShareOpenGraphAction action = new ShareOpenGraphAction ();

			public Builder SetActionType (string actionType) { action.ActionType = actionType; return this; }
			public Builder PutObject (string key, ShareOpenGraphObject value) { action.Objects [key] = value; return this; }
			/// <summary>
			/// Hands out the same action on every call, so later PutObject calls still change it,
			/// while the SDK's build returns a new action each time.
			/// </summary>
			public ShareOpenGraphAction Build () { return action; }
		}
	}
}
