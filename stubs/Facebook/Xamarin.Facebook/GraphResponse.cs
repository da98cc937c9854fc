// Stand-in for Xamarin.Facebook.GraphResponse (Facebook SDK): the answer to a Graph request.
using System;
using Android.Runtime;

namespace Xamarin.Facebook
{
	[Register ("com/facebook/GraphResponse", DoNotGenerateAcw = true)]
	public class GraphResponse : Java.Lang.Object
	{
		public GraphResponse (FacebookRequestError error)
		{
			Error = error;
		}

		public FacebookRequestError Error { get; }
		public string RawResponse { get; }
		public Org.Json.JSONObject JSONObject { get; }
	}
}
