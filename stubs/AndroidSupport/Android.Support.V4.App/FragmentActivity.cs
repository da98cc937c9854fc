// Stand-in for Android.Support.V4.App.FragmentActivity (Android Support Library): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Android.App.Activity
	{
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public FragmentActivity ()
		{
		}
	}
}
