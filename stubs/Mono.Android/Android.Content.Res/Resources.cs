// Stand-in for Android.Content.Res.Resources (Mono.Android): the app's resources; there is no APK
// here, so a string resource is found in Strings when something put it there, else it is empty.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		public static readonly Dictionary<int, string> Strings = new Dictionary<int, string> ();

		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Resources ()
		{
		}

		public virtual string GetString (int id)
		{
			return Strings.TryGetValue (id, out var text) ? text : "";
		}
	}
}
