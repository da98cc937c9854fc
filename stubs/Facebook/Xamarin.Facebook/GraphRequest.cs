// Stand-in for Xamarin.Facebook.GraphRequest (Facebook SDK): the Graph API is not reachable from
// here, so every request fails as it does without a connection.
using System;
using Android.Runtime;

namespace Xamarin.Facebook
{
	[Register ("com/facebook/GraphRequest", DoNotGenerateAcw = true)]
	public class GraphRequest : Java.Lang.Object
	{
		public GraphRequest ()
		{
		}

		public GraphRequest (AccessToken accessToken, string graphPath, Android.OS.Bundle parameters, HttpMethod httpMethod)
		{
			AccessToken = accessToken;
			GraphPath = graphPath;
			Parameters = parameters;
			HttpMethod = httpMethod;
		}

		public AccessToken AccessToken { get; set; }
		public string GraphPath { get; set; }
		public Android.OS.Bundle Parameters { get; set; }
		public HttpMethod HttpMethod { get; set; }

		public GraphResponse ExecuteAndWait ()
		{
			return new GraphResponse (new FacebookRequestError ("No network connection"));
		}
	}
}
