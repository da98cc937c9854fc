// Stand-in for Xamarin.Facebook.Share.Model.ShareOpenGraphObject (Facebook SDK): an Open Graph
// object's properties.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Model
{
	[Register ("com/facebook/share/model/ShareOpenGraphObject", DoNotGenerateAcw = true)]
	public sealed class ShareOpenGraphObject : Java.Lang.Object
	{
		public IDictionary<string, string> Properties { get; } = new Dictionary<string, string> ();

		[Register ("com/facebook/share/model/ShareOpenGraphObject$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly ShareOpenGraphObject graphObject = new ShareOpenGraphObject ();

			public Builder PutString (string key, string value) { graphObject.Properties [key] = value; return this; }
			/// <summary>
			/// Returns the one shared object that later PutString calls still change, while the SDK
			/// builds a new one per call.
			/// </summary>
			public ShareOpenGraphObject Build () { return graphObject; }
		}
	}
}
