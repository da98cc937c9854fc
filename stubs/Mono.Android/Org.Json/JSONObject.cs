// Stand-in for Org.Json.JSONObject (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public JSONObject () { }

		public string GetString (string name) { return null; }
	}
}
