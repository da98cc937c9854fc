// Stand-in for Android.Support.V4.App.Fragment (Android Support Library): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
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
