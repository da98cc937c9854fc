// Stand-in for Android.Support.V7.App.AppCompatActivity (Android Support Library): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
	{
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public AppCompatActivity ()
		{
		}
	}
}
