// Stand-in for Xamarin.Facebook.HttpMethod (Facebook SDK): the method of a Graph request.
using System;
using Android.Runtime;

namespace Xamarin.Facebook
{
	/// <summary>
	/// Three fixed Graph request methods; ToString returns each one's name.
	/// </summary>
	[Register ("com/facebook/HttpMethod", DoNotGenerateAcw = true)]
	public sealed class HttpMethod : Java.Lang.Object
	{
		public static readonly HttpMethod Get = new HttpMethod ("GET");
		public static readonly HttpMethod Post = new HttpMethod ("POST");
		public static readonly HttpMethod Delete = new HttpMethod ("DELETE");

		readonly string name;

		HttpMethod (string name)
		{
			this.name = name;
		}

		public override string ToString ()
		{
			return name;
		}
	}
}
