// Stand-in for Android.Content.Res.Configuration (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public class Configuration : Java.Lang.Object
	{
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Configuration () { }
	}
}
