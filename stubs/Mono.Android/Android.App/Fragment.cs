// Stand-in for Android.App.Fragment (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Fragment ()
		{
		}
	}
}
