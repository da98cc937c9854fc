// Stand-in for Android.Support.V7.App.AppCompatDialogFragment (Android Support Library): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/AppCompatDialogFragment", DoNotGenerateAcw = true)]
	public class AppCompatDialogFragment : global::Android.Support.V4.App.DialogFragment
	{
		protected AppCompatDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public AppCompatDialogFragment ()
		{
		}
	}
}
